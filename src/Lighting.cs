/*
 * Toggles a siren on each click: the first plays the audio unmuted and sets all four lights to
 * intensity 8; the next mutes the audio and sets them to 0, and so on alternately.
 */
using UnityEngine;

public class Lighting : MonoBehaviour {
	
	public Light AmbulenceLight;
	public Light AmbulenceLight1;
	public Light AmbulenceLight2;
	public Light AmbulenceLight3;
    public AudioSource source;
    /// <summary>
    /// True means the next click turns the siren on.
    /// </summary>
    private  bool isclick=true;
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnClickLight()
    {
        if (isclick)
        {

            // Play restarts the clip from its start each time the siren is turned on.
            source.Play();
            source.GetComponent<AudioSource>().mute = false;
            AmbulenceLight.GetComponent<Light>().intensity = 8f;
            AmbulenceLight1.GetComponent<Light>().intensity = 8f;
            AmbulenceLight2.GetComponent<Light>().intensity = 8f;
            AmbulenceLight3.GetComponent<Light>().intensity = 8f;
            isclick = false;
        }
        
         else if (isclick == false)
         {
             // Muting leaves the clip playing silently rather than stopping it.
             source.GetComponent<AudioSource>().mute = true;
            Debug.Log("false");
             AmbulenceLight.GetComponent<Light>().intensity = 0f;
             AmbulenceLight1.GetComponent<Light>().intensity = 0f;
             AmbulenceLight2.GetComponent<Light>().intensity = 0f;
             AmbulenceLight3.GetComponent<Light>().intensity = 0f;
            
             isclick = true;
         }
    }
}
