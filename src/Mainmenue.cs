/*
 * Main menu: Start opens a control-choice dialog, and each choice saves a code under "Control" (1,
 * 2 or 3) before loading scene index 1.
 */
using UnityEngine;

public class Mainmenue : MonoBehaviour {

    //intialization
    public GameObject SelectDialog;
    
    void Start()
    {
       int  PlayControl = PlayerPrefs.GetInt("Control");
    }

    // Update is called once per frame
    void Update()
    {

    }
    #region OnClickStart
    public void OnClickStart()
    {
      SelectDialog.SetActive(true);
    }
    #endregion OnClickStart

 
    #region OnClickAccelerator
    public void OnClickAccelerator()
    {
      
        // Saved before loading so the choice outlives the scene change and later sessions through
        // PlayerPrefs.
        PlayerPrefs.SetInt("Control", 1);
        Application.LoadLevel(1);
    }
    #endregion OnClickAccelerator

    #region OnClickSteerig
    public void OnClickSteerig()
    {
        PlayerPrefs.SetInt("Control", 2); 
        Application.LoadLevel(1);
    }
    #endregion OnClickSteerig


    #region OnClickGyro
    public void OnCLciTilit()
    {
        // Code 3 is the third control choice, matching the OnClickGyro region.
        PlayerPrefs.SetInt("Control", 3);

        Application.LoadLevel(1);
    }
    #endregion OnClickGyro

}
