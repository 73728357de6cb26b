// Stand-in for the ad service: the types the ad interfaces name, and the scene's ad script. There
// is no ad network here, so asking for an interstitial only logs that it was asked for.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public void ShowInterstitial()
	{
		Debug.Log("Interstitial asked of the ad service");
	}
}
