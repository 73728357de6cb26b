/*
 * Level-select screen that hides one lock per unlocked level from the saved "OpenLevels" count,
 * survives scene loads while destroying any earlier copy, and hands the chosen LevelManager to the
 * singleton before loading scene index 2. Escape or Back steps to the previous scene index.
 */
using UnityEngine;

public class LevelController : MonoBehaviour
{
    public GameObject[] Locks;
    public GameObject Loading;
    public LevelManager[] levels;
    public AudioSource audio;
    public AudioClip OnButtonClick;

    private static LevelController current;

    void Start()
    {
        // Kept into the level for Next; the one kept from an earlier visit goes.
        if (current != null)
        {
            Destroy(current.gameObject);
        }
        current = this;
        DontDestroyOnLoad(transform.gameObject);
        if (PlayerPrefs.GetInt("OpenLevels") == 0)
        {
            // GetInt gives 0 for a missing key, so a first run starts with level 1 open.
            PlayerPrefs.SetInt("OpenLevels", 1);
        }
       
        // Counts of 11 or more are cut to 10, so Locks needs at least ten entries for the loop
        // below.
        if (PlayerPrefs.GetInt("OpenLevels") >= 11)
        {
            PlayerPrefs.SetInt("OpenLevels", 10);
        }
        // With OpenLevels 3, Locks[0], Locks[1] and Locks[2] are hidden.
        for (int i = 1; i <=PlayerPrefs.GetInt("OpenLevels"); i++)
        {
             Locks[i-1].SetActive(false);
       
        }


  
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevel > 0)
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }
    public void GamePlay(int levelNum)
    {
       
        audio.PlayOneShot(OnButtonClick);

        Loading.SetActive(true);


         // levelNum is 1-based: button 1 selects levels[0], and the number is written onto it.
         LevelManager.Instance.currentLevel = levels[levelNum -1];
         LevelManager.Instance.currentLevel.LevelNumber = levelNum;
        Application.LoadLevel(2);
         Debug.Log("it is here");

    }

    public void Back()
    {
        audio.PlayOneShot(OnButtonClick);
        Application.LoadLevel(Application.loadedLevel - 1);
    }

}
