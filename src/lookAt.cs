using UnityEngine;

public class lookAt : MonoBehaviour {
   public Transform Target;
	public Transform target1;
	public Transform target2;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Aims before reselecting, so a change of locate applies next frame.
		transform.LookAt(Target);
		if(PlayerPrefs.GetInt("locate")==0)
			{
			
				Target= target1;
			}
		
		else if (PlayerPrefs.GetInt("locate")==1)
			{
				Target= target2;
			}
	}
}
