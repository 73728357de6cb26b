/*
 * Sets up and runs one ambulance mission scene. Awake applies the steering-mode preference and
 * uses the current level's PlayerPosition from LevelManager to place or hide the ambulance,
 * patient, police, crash cars and destinations. It also writes the SelectObj preference that the
 * hit script reads. Start loads the level's time limit; Update counts it down each frame, and
 * Timer shows it as mm : ss and opens the loss dialog when it runs out. The button handlers pause,
 * resume, change scene or swap cameras, and each scene change first resets the global
 * Time.timeScale to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomController : MonoBehaviour {

	public static bool Secvehial = false;

	public AudioClip OnButtonClick;
	public AudioSource audio;

	public GameObject[] Paths;
	public Text FailedTargetTime;

	public Text WinTargetTime;
	public GameObject MainCamera;
	public GameObject TopCamera;
	public GameObject InSideCamera;
	public GameObject FrontCamera;
	public GameObject FrontCamera1;
	public GameObject FrontCamera2;
	public GameObject loading;
    /// <summary>
    /// Gates the call to Timer in Update; while false, the clock text refreshes and the out-of-time
    /// check runs on every frame.
    /// </summary>
    private bool stopTimer = false;
    /// <summary>
    /// While false, Update keeps subtracting frame time from timer; setting it true freezes the
    /// countdown, while Timer still shows the frozen value.
    /// </summary>
    public bool isFinishedLevel = false;
    public Text timeText;

    public Text MissionText;
    public  int min;
    public  int sec;
    public  int score;
    public int levelNum;

    private string minsString;
    private string secString;
    public GameObject[] Stars;
    [Space(20f)]
    public GameObject loseDialog;
    [Space(20f)]
    public GameObject pauseDialog;
	private int ScoreCounter;
    private int RemainingTime;
    private int timeforStars;

	/// Ambulence for objectove
	public GameObject Ambulence;
	public GameObject Patient;
	public GameObject Destination1;
	public GameObject Destination2;
	public GameObject policeMan;
	public GameObject PoliceCar;
	public GameObject CrashCar1;
	public GameObject CrashCar2;
	public GameObject CrashCar3;

	bool isTotalScore=true;
	
	/// <summary>
	/// Seconds left in the mission. The 900 here is only a starting value; Start replaces it with
	/// the level's Time.
	/// </summary>
	private float timer=900f;
	/// <summary>
	/// Holds timer truncated to whole seconds while the countdown runs, e.g. 69.8 becomes 69.
	/// </summary>
	public int  TotalSeconds=70 ;

	
	/// <summary>
	/// Unity runs Awake before Start, so everything is placed before the countdown begins.
	/// SelectObj is cleared to 0 here and set to 1 only in the branches that do not deactivate
	/// Patient, which is the case hit checks before hiding its Human object.
	/// </summary>
	void Awake(){
		PlayerPrefs.SetInt ("SelectObj", 0);
		// Control 1 turns both steeringWheelControl and useAccelerometerForSteer off, 2 turns on
		// only the wheel, and 3 only the accelerometer; any other value leaves the controller's
		// own settings unchanged.
		if(PlayerPrefs.GetInt ("Control") ==1)

		{
			Ambulence.GetComponent<RCCCarControllerV2>().steeringWheelControl=false;
			
			Ambulence.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer=false;
		}

		else if (PlayerPrefs.GetInt ("Control") ==2) {
			Ambulence.GetComponent<RCCCarControllerV2>().steeringWheelControl=true;
			
			Ambulence.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer=false;
			
		}

		else if (PlayerPrefs.GetInt ("Control") ==3) {
			Ambulence.GetComponent<RCCCarControllerV2>().steeringWheelControl=false;
			
			Ambulence.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer=true;
			
		}


		// One branch runs per PlayerPosition. Each sets the ambulance's start pose and
		// Destination1, and every branch puts Destination2 at the same point (450.2, 0.97,
		// 289.54). Crash cars are only ever switched on here, and objects that a branch neither
		// moves nor deactivates keep their scene placement. A position without a branch changes
		// nothing but SelectObj.
		if (LevelManager.Instance.currentLevel.position==PlayerPosition.Position1) {
			PlayerPrefs.SetInt ("SelectObj", 1);
			Ambulence.transform.position = new Vector3 (202.1f, 0.1567388f, 389.6f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 270, 0);
			Destination1.transform.position = new Vector3 (270.99f, 0.58f, 308.85f);
			Destination1.transform.rotation = Quaternion.Euler (0, 270, 0);
			Patient.transform.position = new Vector3 (276.1f, 0.306f, 306.38f);
			Patient.transform.rotation = Quaternion.Euler (-90, 45, 0);
			policeMan.transform.position = new Vector3 (275.83f, 0.27f, 303.91f);
			policeMan.transform.rotation = Quaternion.Euler (0, 0, 0);
			PoliceCar.transform.position = new Vector3 (273.08f, 1.24f, 300.54f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, 147.790f, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		} else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position2) {
			PlayerPrefs.SetInt ("SelectObj", 1);
			Ambulence.transform.position = new Vector3 (379.9f, 0.1567388f, 551.61f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 180, 0);
			Destination1.transform.position = new Vector3 (494.42f, 0.58f, 390.65f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Patient.transform.position = new Vector3 (499.01f, 0.306f, 391.20f);
			Patient.transform.rotation = Quaternion.Euler (-90, 45, 0);
			policeMan.transform.position = new Vector3 (498.75f, 0.270f, 388.8f);
			policeMan.transform.rotation = Quaternion.Euler (0, -40.6f, 0);
			PoliceCar.transform.position = new Vector3 (495.910f, 1.24f, 385.40f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, 147.790f, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position3) {
			// Crash with no patient or police: only CrashCar1 is switched on, Destination1 is set
			// about five units from it, and SelectObj stays 0.
			CrashCar1.SetActive(true);
			policeMan.SetActive (false);
			Patient.SetActive (false);
			PoliceCar.SetActive (false);
			Ambulence.transform.position = new Vector3 (158.0f, 0.2f, 277.8f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 180, 0);
			CrashCar1.transform.position = new Vector3 (347.120f, 2.6f,167.54f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, 180);
			Destination1.transform.position = new Vector3 (350.160f, 0.58f,171.73f);
			Destination1.transform.rotation = Quaternion.Euler (0, -90, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}




		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position4) {
			// The patient is hidden, but the officer and police car stay and are placed around
			// CrashCar2; SelectObj stays 0.
			CrashCar2.SetActive (true);
			Patient.SetActive (false);
			Ambulence.transform.position = new Vector3 (267.0f, 0.2f, 738.49f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 180, 0);
			policeMan.transform.position = new Vector3 (161.810f, 0.270f, 500.22f);
			policeMan.transform.rotation = Quaternion.Euler (0, 5.4f, 0);
			PoliceCar.transform.position = new Vector3 (173.210f, 1.24f, 502.08f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, 320.6f, 0);
			CrashCar2.transform.position = new Vector3 (159.68f, 1.140193f,511.73f);
			CrashCar2.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination1.transform.position = new Vector3 (167.55f,0.58f,511.430f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);

		} else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position5) {
			// Full patient and police set, plus CrashCar3 switched on without being moved.
			PlayerPrefs.SetInt ("SelectObj", 1);
			CrashCar3.SetActive (true);
			Ambulence.transform.position = new Vector3 (381.70f, 0.2f, 382.0f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 0, 0);
			policeMan.transform.position = new Vector3 (486.0f, 0.270f, 759.1f);
			policeMan.transform.rotation = Quaternion.Euler (0, -153.6f, 0);
			PoliceCar.transform.position = new Vector3 (493.920f, 1.24f, 757.27f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, 301.10f, 0);
			Patient.transform.position = new Vector3 (486.54f, 0.33f, 756.490f);
			Patient.transform.rotation = Quaternion.Euler (270f, 121.1004f, 0);
			Destination1.transform.position = new Vector3 (489.910f, 0.58f, 752.61f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		} else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position6) {
			// Two crash cars and no patient or police, so SelectObj stays 0.
			CrashCar1.SetActive(true);
			CrashCar2.SetActive (true);
			policeMan.SetActive(false);
			PoliceCar.SetActive(false);
			Patient.SetActive (false);
			Ambulence.transform.position = new Vector3 (159.90f, 0.2f, 435.10f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 0, 0);
			CrashCar1.transform.position = new Vector3 (364.460f, 2.6f, 718.60f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, 180);
			CrashCar2.transform.position = new Vector3 (346.9f, 1.140193f, 724.40f);
			CrashCar2.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination1.transform.position = new Vector3 (355.330f, 0.58f, 713.90f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);

		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position7) {
			// The police car is hidden, while the officer and patient stand near CrashCar1.
			PlayerPrefs.SetInt ("SelectObj", 1);
			CrashCar1.SetActive(true);
			Ambulence.transform.position = new Vector3 (193.1f, 0.2f, 828.2f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 90, 0);
			CrashCar1.transform.position = new Vector3 (364.460f, 2.6f, 718.60f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, 180);
			Patient.transform.position = new Vector3 (350.230f, 0.306f, 716.64f);
			Patient.transform.rotation = Quaternion.Euler (270f, 45.20001f, 0);
			policeMan.transform.position = new Vector3 (349.8f, 0.270f, 719.0f);
			policeMan.transform.rotation = Quaternion.Euler (0, -153.60f, 0);
			PoliceCar.SetActive(false);
			Destination1.transform.position = new Vector3 (345.850f, 0.580f, 719.620f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);

		} else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position8) {
			// Patient present, with no police and no crash car switched on.
			PlayerPrefs.SetInt ("SelectObj", 1);	
			policeMan.SetActive (false);
			PoliceCar.SetActive (false);
			Ambulence.transform.position = new Vector3 (488.30f, 0.20f, 808.1f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 180, 0);
			Patient.transform.position = new Vector3 (304.9f, 0.306f, 491.1f);
			Patient.transform.rotation = Quaternion.Euler (270f, 45.2f, 0);
			Destination1.transform.position = new Vector3 (301.800f, 0.580f, 495.300f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position9) {
			// Same layout as Position3, coordinate for coordinate.
			CrashCar1.SetActive (true);
			policeMan.SetActive (false);
			Patient.SetActive (false);
			PoliceCar.SetActive (false);
			Ambulence.transform.position = new Vector3 (158.0f, 0.2f, 277.8f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 180, 0);
			CrashCar1.transform.position = new Vector3 (347.120f, 2.6f, 167.54f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, 180);
			Destination1.transform.position = new Vector3 (350.160f, 0.58f, 171.73f);
			Destination1.transform.rotation = Quaternion.Euler (0, -90, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position10) {
			// The officer is kept beside CrashCar2, while the patient and police car are hidden.
			CrashCar2.SetActive (true);
			PoliceCar.SetActive (false);
			Patient.SetActive (false);
			Ambulence.transform.position = new Vector3 (488.3f, 0.2f, 180.5f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 0, 0);
			CrashCar2.transform.position = new Vector3 (321.990f, 1.140193f, 495.25f);
			CrashCar2.transform.rotation = Quaternion.Euler (0, 0, 0);
			policeMan.transform.position = new Vector3 (328.70f, 0.270f, 496.67f);
			policeMan.transform.rotation = Quaternion.Euler (0, 237.31f, 0);
			Destination1.transform.position = new Vector3 (327.180f, 0.58f, 501.61f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position11) {
			// Same layout as Position5, including CrashCar3 switched on but left where it is.
			PlayerPrefs.SetInt ("SelectObj", 1);
			CrashCar3.SetActive (true);
			Ambulence.transform.position = new Vector3 (381.7f, 0.2f, 382.0f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 0, 0);
			policeMan.transform.position = new Vector3 (486.0f, 0.270f, 759.10f);
			policeMan.transform.rotation = Quaternion.Euler (0, -153.60f, 0);
			PoliceCar.transform.position = new Vector3 (493.92f, 1.24f, 757.27f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, 301.10f, 0);
			Patient.transform.position = new Vector3 (486.54f, 0.33f, 756.490f);
			Patient.transform.rotation = Quaternion.Euler (270.0f, 121.1004f, 0);
			Destination1.transform.position = new Vector3 (489.91f, 0.58f, 752.61f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position12) {
			PlayerPrefs.SetInt ("SelectObj", 1);
			// Same ambulance start as Position7, but CrashCar1 and the scene around it sit
			// elsewhere on the map.
			CrashCar1.SetActive (true);
			Ambulence.transform.position = new Vector3 (193.1f, 0.2f, 828.2f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 90, 0);
			CrashCar1.transform.position = new Vector3 (320.410f, 2.600f, 494.28f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, 180);
			Patient.transform.position = new Vector3 (306.33f, 0.330f, 491.760f);
			Patient.transform.rotation = Quaternion.Euler (270, 45.20001f, 0);
			policeMan.transform.position = new Vector3 (306.13f, 0.270f, 494.690f);
			policeMan.transform.rotation = Quaternion.Euler (0, 206.40f, 0);
			PoliceCar.SetActive (false);
			Destination1.transform.position = new Vector3 (307.780f, 0.58f, 498.54f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.540f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position13) {
			PlayerPrefs.SetInt ("SelectObj", 1);
			// Two crash cars, with the full patient and police set gathered near them.
			CrashCar2.SetActive (true);
			CrashCar3.SetActive (true);
			Ambulence.transform.position = new Vector3 (277.77f, 0.2f, 499.7f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 90, 0);
			CrashCar2.transform.position = new Vector3 (405.3f, 1.140193f, 726.6f);
			CrashCar2.transform.rotation = Quaternion.Euler (0, 0, 0);
			CrashCar3.transform.position = new Vector3 (416.1f, 0.3227091f, 708.1f);
			CrashCar3.transform.rotation = Quaternion.Euler (0, 0, 0);
			policeMan.transform.position = new Vector3 (418.79f, 0.270f, 720.78f);
			policeMan.transform.rotation = Quaternion.Euler (0, -153.60f, 0);
			PoliceCar.transform.position = new Vector3 (422.13f, 1.240f, 713.81f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, -139.460f, 0);
			Patient.transform.position = new Vector3 (418.9f, 0.306f, 718.76f);
			Patient.transform.rotation = Quaternion.Euler (-90f, 45.2000f, 0);
			Destination1.transform.position = new Vector3 (422.31f, 0.580f, 721.2f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position14) {
			// CrashCar3 is placed within about one unit of CrashCar1 and tilted, with no patient
			// or police.
			CrashCar1.SetActive (true);
			CrashCar3.SetActive (true);
			policeMan.SetActive (false);
			Patient.SetActive (false);
			PoliceCar.SetActive (false);
			Ambulence.transform.position = new Vector3 (277.77f, 0.2f, 499.7f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 90, 0);
			CrashCar1.transform.position = new Vector3 (201.0f, 2.600f, 830.0f);
			CrashCar1.transform.rotation = Quaternion.Euler (0, 0, -180);
			CrashCar3.transform.position = new Vector3 (201.880f, 2.650f, 829.830f);
			CrashCar3.transform.rotation = Quaternion.Euler (-44.0f, -46.42f, 0);
			Destination1.transform.position = new Vector3 (207.920f, 0.580f, 833.25f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position15) {
			// Same layout as Position10.
			CrashCar2.SetActive (true);
			PoliceCar.SetActive (false);
			Patient.SetActive (false);
			Ambulence.transform.position = new Vector3 (488.3f, 0.2f, 180.5f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 0, 0);
			CrashCar2.transform.position = new Vector3 (321.990f, 1.140193f, 495.25f);
			CrashCar2.transform.rotation = Quaternion.Euler (0, 0, 0);
			policeMan.transform.position = new Vector3 (328.70f, 0.270f, 496.67f);
			policeMan.transform.rotation = Quaternion.Euler (0, 237.31f, 0);
			Destination1.transform.position = new Vector3 (327.180f, 0.58f, 501.61f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}

		else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position16) {
			// Patient and police set with no crash car, arranged as in Position1 and Position2.
			PlayerPrefs.SetInt ("SelectObj", 1);
			Ambulence.transform.position = new Vector3 (426.0f, 0.2f, 279f);
			Ambulence.transform.rotation = Quaternion.Euler (0, 90, 0);
			Destination1.transform.position = new Vector3 (204.1f, 0.58f, 614.8f);
			Destination1.transform.rotation = Quaternion.Euler (0, 0, 0);
			Patient.transform.position = new Vector3 (195.0f, 0.306f, 614.6f);
			Patient.transform.rotation = Quaternion.Euler (-90, 45, 0);
			policeMan.transform.position = new Vector3 (195.0f, 0.270f, 616.6f);
			policeMan.transform.rotation = Quaternion.Euler (0, -153.60f,0);
			PoliceCar.transform.position = new Vector3 (198.0f, 1.24f, 609.6f);
			PoliceCar.transform.rotation = Quaternion.Euler (0, -139.460f, 0);
			Destination2.transform.position = new Vector3 (450.200f, 0.97f, 289.54f);
		}
	}
	
	// Use this for initialization
	void Start () {
		timer = TotalSeconds;
		// timeScale carries over between scenes, so it is reset here in case this scene was loaded
		// while paused.
		Time.timeScale = 1;
		// The level's Time, in seconds, sets the limit. With 120, the first frame shows 01 : 59,
		// because Update subtracts the frame time before Timer formats it.
		timer = LevelManager.Instance.currentLevel.Time;
		// Integer division: a 100-second level gives 33.
		timeforStars = LevelManager.Instance.currentLevel.Time / 3;
		// Saved for Next, which numbers the following level from it.
		levelNum = LevelManager.Instance.currentLevel.LevelNumber;
	}
	/// <summary>
	/// Disabling the car controller stops it from driving the ambulance. timeScale 0 freezes
	/// physics and makes Time.deltaTime 0, which halts Update's countdown.
	/// </summary>
	public void paused()
	{
		
		this.audio.PlayOneShot (OnButtonClick);
		Ambulence.GetComponent<RCCCarControllerV2> ().enabled = false;
		pauseDialog.SetActive (true);
		Time.timeScale = 0;
		

	}
	/// <summary>
	/// Reverses paused: the car controller is back on, time is running and the dialog is hidden.
	/// </summary>
	public void Resume()
	{
		this.audio.PlayOneShot (OnButtonClick);
		Ambulence.GetComponent<RCCCarControllerV2> ().enabled = true;
		Time.timeScale = 1;
		pauseDialog.SetActive (false);
	}
	
	public void Restart()
	{
		this.audio.PlayOneShot (OnButtonClick);
		// Time.timeScale is global and is not reset by loading a scene, so it is restored before
		// reloading the current one.
		Time.timeScale = 1;

		Application.LoadLevel (Application.loadedLevel);
	}
	
	public void MainMenu()
	{
		this.audio.PlayOneShot (OnButtonClick);
		Time.timeScale = 1;
		
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Does what MainMenu does, without the click sound.
	/// </summary>
	public void Exit()
	{
		Time.timeScale = 1;


		Application.LoadLevel (0);
	}
	
	public void Next()
	{
		this.audio.PlayOneShot (OnButtonClick);
		Time.timeScale = 1;
		// Replaces currentLevel with the LevelController entry at the index equal to the current
		// LevelNumber. GameObject.Find looks the controller up by name, so the call throws if no
		// active object named LevelController exists.
		LevelManager.Instance.currentLevel=
			GameObject.Find("LevelController").GetComponent<LevelController>().levels[LevelManager.Instance.currentLevel.LevelNumber];
		


		// LevelManager is a class, so this writes into the same object held in LevelController's
		// levels array; for example, levelNum 3 from Start sets it to 4. Scene 2 is then loaded to
		// play it.
		LevelManager.Instance.currentLevel.LevelNumber=(levelNum + 1);
		Debug.Log("Level Number : " + LevelManager.Instance.currentLevel.LevelNumber);
		
		Application.LoadLevel (2);
		
	}

	public void FrontCameraView()
	{
		this.audio.PlayOneShot (OnButtonClick);
		MainCamera.SetActive (false);
		// CarFollow 1, 2 or 3 picks which front camera replaces the main one; any other value
		// switches the main camera off and no camera on.
		if (PlayerPrefs.GetInt ("CarFollow") == 1) {
			FrontCamera.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarFollow") == 2) {
			FrontCamera1.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("CarFollow") == 3) {
			FrontCamera2.SetActive (true);
		}
		
	}
	public void BackCameraView()
	{
		this.audio.PlayOneShot (OnButtonClick);
		// All three are switched off, whichever one FrontCameraView enabled.
		FrontCamera.SetActive (false);
		FrontCamera1.SetActive (false);
		FrontCamera2.SetActive (false);
		MainCamera.SetActive (true);
	}

	void Update(){
		if (isFinishedLevel == false) {
			// Time.deltaTime is scaled, so the countdown halts while timeScale is 0 after pausing
			// or losing.
			timer -= Time.deltaTime;
			TotalSeconds = (int) timer;
		}
		// The out-of-time check lives in Timer, so the loss dialog depends on this flag as well as
		// on timer.
		if (stopTimer == false) {
			Timer ();
		}
	}

	/// <summary>
	/// Called from Timer once time is up; timeScale 0 freezes physics and the countdown behind the
	/// dialog.
	/// </summary>
	public void ShowLossDialog()
	{
		loseDialog.SetActive(true);
		Time.timeScale = 0;
	}

	
	private void Timer()
	{
		if (timer > 0)
		{
			// The cast happens before dividing, so fractions are dropped first: timer 75.6 gives
			// min 1 and sec 15.
			min = (int)timer / 60;
			sec =(int)timer %60 ;
			minsString = "" + min;
			secString = "" + sec;
			
			// Red covers the last ten values shown, 00 : 09 down to 00 : 00, since a timer between
			// 0 and 1 still passes the check above, with sec 0.
			if (sec < 10 && min == 0)
			{
				timeText.color = Color.red;
			}
			// Zero-padding applies only to single digits: min 1 and sec 5 give "01 : 05".
			if (min < 10)
			{
				minsString = "0" + minsString;
			}
			if (sec < 10)
			{
				secString = "0" + secString;
			}
			
			
			timeText.text = minsString + " : " + secString;
		}
		
		
		
		//if there is no time left
		else
		{
			// Reached when timer is zero or below; as long as stopTimer stays false, this runs
			// again on every later frame.
			ShowLossDialog();
		}
	}


		

}
