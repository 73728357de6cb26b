/*
 * Drives patient pickup and delivery for the vehicle it sits on. Staying in a "hit1" trigger fills
 * filImg, and leaving it resets the fill to zero. A full bar swaps cube1 for cube2, may hide Human
 * and starts draining LifeImg. A "hit2" collision wins the level, and an empty LifeImg shows the
 * lose dialog.
 */
using UnityEngine;

using UnityEngine.UI;

public class hit : MonoBehaviour {



    public Image filImg;
    public GameObject LifeImg;
    public bool IsVehical;
    public GameObject Human;
    public GameObject cube1;
    public GameObject cube2;
	public GameObject CrashCar1;
	public GameObject CrashCar2;
	public GameObject CrashCar3;
    public GameObject WinDialog;
    public GameObject LoseDialog;
    private bool isFinal;
    private bool isenter;
    
   
	// Use this for initialization
	void Start ()
    {

        IsVehical = false;
        PlayerPrefs.SetInt("locate", 0);

	}

    // Update is called once per frame
    void Update()
    {

       

        if (isenter) {
            filImg.fillAmount += 0.03f;
           
            // fillAmount is clamped to 1, so the exact comparison holds after 34 frames (34 × 0.03
            // = 1.02). The block then repeats each frame while the vehicle stays inside.
            if (filImg.fillAmount == 1){

				PlayerPrefs.SetInt ("locate", 1);


				filImg.GetComponent<Image> ().enabled = false;
				
				cube2.SetActive (true);
				cube1.SetActive (false);
                if(PlayerPrefs.GetInt("SelectObj") == 1)
                {
					Human.SetActive(false);
                }
                
               
					isFinal =true;
				
				LifeImg.SetActive(true);
               
			}

			if(isFinal)
			{
				// Drains only while the vehicle is inside the trigger; from full, 0.0002 per frame
				// takes 5000 frames.
				LifeImg.GetComponent<Image>().fillAmount -= 0.0002f;
			}
           
        }
		else if(isenter == false)
        {
            filImg.fillAmount = 0;


        }
        // Checked every frame; the clamped fill reaches exactly 0, and each collision after
        // loading removes another 0.1.
        if(LifeImg.GetComponent<Image>().fillAmount == 0)
        {
            Debug.Log("show the lose dialog");
            LoseDialog.SetActive(true);
            gameObject.GetComponent<RCCCarControllerV2>().enabled = false;
        }
        
    }
    
    public void OnTriggerEnter(Collider other)
    {
		if (other.gameObject.tag == "hit1")
        {
            isenter = true;
		}

    }
	public void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "hit1")
			isenter = false;
	}

    public void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "hit2")
        {
            WinDialog.SetActive(true);
            GameObject.Find("Ad Controller").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            gameObject.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("Show the win dialog");
            // Unlocks one more level only when the saved count is below 16 and not above the level
            // just won: OpenLevels 3 becomes 4 after level 3, but stays 3 after level 2.
            if(PlayerPrefs.GetInt("OpenLevels") < 16 && PlayerPrefs.GetInt("OpenLevels") <= LevelManager.Instance.currentLevel.LevelNumber)
            PlayerPrefs.SetInt("OpenLevels", (PlayerPrefs.GetInt("OpenLevels") + 1));
        }

        if(isFinal)
        { 
            LifeImg.GetComponent<Image>().fillAmount -= 0.1f;
        }
    }

}
