/*
 * Runs one gameplay scene. Start reads the chosen scene and mode from PlayerPrefs, sets up that
 * mode's enemies, timer and objective text, then freezes time until the objective panel's play
 * button restarts it. Each frame, Update refreshes health, the kill counter and the countdown,
 * then runs the active mode's win and loss checks. Modes 1 and 3 end on a kill target or on hit
 * points of 1 or less (mode 1 also on timeout), while mode 2 loops through up to 15 spawner areas
 * until the player dies and then records a high score. The isGameOver and islevelComplete flags
 * latch the first outcome, and each end coroutine shows a panel and an interstitial before
 * freezing time again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//*********** Attached to Empty Gameobject *************//
public class GameManager : MonoBehaviour {

	//**************** Varaibale ****************//

	//*************** UI ***************//

	public Text targetCounterText1;// Kill un=nit's for Mode1,3
	/// <summary>
	/// Both counter texts first show gameTarget from Start, and from the first Update on they show
	/// targetCounter instead.
	/// </summary>
	public Text targetCounterText2;//Counter for mode 2
	/// <summary>
	/// Set once in Start, to killEnemy for mode 1 and to the fixed 20 for mode 3; nothing here
	/// updates it later.
	/// </summary>
	public Text totalEnimies;//Total Enimies To kill for Level Mode1,3
	/// <summary>
	/// In mode 2 this is rewritten every frame from WaveObjective, which holds the one-based wave
	/// label.
	/// </summary>
	public Text WaveText;//area/wave Wise Enimies    Mode2

	/// <summary>
	/// Shows minutes:seconds while GameTime is positive and the fixed 00:00 otherwise, which covers
	/// mode 2 since nothing in this class sets GameTime there.
	/// </summary>
	public Text TimerText;//Timer For Mode1,3
	public Text StngObjectiveText;//Level objective for Mode1,3
	public Text HighScoreText;//Your HighScore at High Score Panel

	public Text ScoreTextGamePlay;//Score Counter For mode2
	public Text YourScoreText;//Your's current Score at Your score Panel.

	/// <summary>
	/// Kept off from Start until the ObjectivePlayButton event, together with Hud and GamePlayUI.
	/// </summary>
	public GameObject RadarCamera;//inside RadarCameraPosition Empty Child.
	/// <summary>
	/// Only GameOverMode2 turns this on, and only when the run beats the stored high score.
	/// </summary>
	public GameObject NewImage;//Image for New Highscore Achivement comes on HighScore Panel.
	public GameObject WaveImage;//Wave Image To show on screen on current enimies is waved.
	public GameObject TargetCounterImageMode1;//Target Counter of mode1 with text.
	public GameObject TargetCounterImageMode2;//Target Counter of mode2 with text.


	//*************** GameObject ***************//
	public GameObject Player;//fPS Player Gameobject.
	public GameObject GamePlayUI;
	public GameObject Hud;//Hud Panel Contains all the required Hud for GamePlay.

	/// <summary>
	/// Mode1LevelSetting reads entries 0 to 4, so at least five are needed; levels 0 and 1 of every
	/// scene leave the player where the scene places it.
	/// </summary>
	public GameObject[] PlayerPositions;//for Mode1,3 as it has 5 worlds/scenes it has 5 PlayerPositions  
	/// <summary>
	/// Indexed by areaIndex, which runs from 0 to 14, so at least 15 entries are needed;
	/// ObjectSpawn switches the current one off before DelayInObjects switches the next one on.
	/// </summary>
	public GameObject[] SpawnerObject;//Mode2
	/// <summary>
	/// Mode1LevelSetting enables the first killEnemy entries, 20 at level 14, so at least 20
	/// elements are needed and their order decides which enemies each level uses.
	/// </summary>
	public GameObject[] Arr_Enemies;//Mode1,3
	/// <summary>
	/// A single object, not an array, which Mode3Setting enables for scenes 0 to 3; the mode 3 win
	/// needs exactly 20 kills.
	/// </summary>
	public GameObject Arr_Enemies_Mode3;//mode3

	/// <summary>
	/// Enabled by every mode 1 level branch; modes 2 and 3 leave it in its scene state.
	/// </summary>
	public GameObject TimerImage;//Timer icon childs inside Hud Panel.
	/// <summary>
	/// Only Mode2Setting enables this icon.
	/// </summary>
	public GameObject ScoreImage;//Score icon childs inside Hud Panel.

	public GameObject GameOverPanelMode1;//Mission failed panel for mode 1 And 3.
	/// <summary>
	/// Start shows this panel and only the ObjectivePlayButton event hides it.
	/// </summary>
	public GameObject ObjectivePanel;
	public GameObject GameOverPanelMode2;//Mission failed panel for mode 2.
	public GameObject LevelCompletePanel;//mission complete panel.
	public GameObject PauseDialogue;//Pause Panel

	//*************** AudioClips ***************//
	public AudioSource GamePlayBgSound;//Game Play Bg Sound.
	public AudioSource MissionFailedSound;//Mission Failed Sound.
	public AudioSource MissionCompleteSound;//Mission Complete Sound.
	public AudioSource BtnClickSound;//Button Click Sound.

	//*************** Slider ***************//
	public Slider PlayerHP_Slider;

	//*************** Int ***************//

	public int[] randomNumbers;
	/// <summary>
	/// Written into both counter texts only in Start; Update replaces that text with targetCounter
	/// on its first frame.
	/// </summary>
	public float gameTarget = 0;
	/// <summary>
	/// Nothing in this class raises it, so the mode 1 and mode 3 win checks depend on outside code
	/// incrementing it as enemies die.
	/// </summary>
	public int targetCounter = 0;  // current target the player is on
	/// <summary>
	/// Counts kills in the current mode 2 area. Mode2InUpdate compares it with
	/// MaxObject[areaIndex], and ObjectSpawn sets it back to 0.
	/// </summary>
	public int EnemyCounter = 0;  //Enimies Counter For Mode 2.
	/// <summary>
	/// Set per level by Mode1LevelSetting, and LevelComplete compares it for equality with
	/// targetCounter.
	/// </summary>
	public int killEnemy = 0;//Total no of Enimies Kill to complete the level.

	/// <summary>
	/// ObjectSpawn cycles this from 0 to 14 and back to 0; it selects both the active spawner and
	/// the MaxObject entry.
	/// </summary>
	public int areaIndex = 0; //to store array index of object.
	/// <summary>
	/// Read with areaIndex up to 14, so at least 15 entries are needed; each entry is the kill
	/// count that ends that area's wave.
	/// </summary>
	public int[] MaxObject;//Enimies For all area .

	/// <summary>
	/// Assigned only by the Next button, just before the scene is left; Mode1LevelSetting reads the
	/// saved Levels key directly, not this field.
	/// </summary>
	public int CurrentLevel;//Current Level Mode 1,3.
	/// <summary>
	/// Read once in Start from SceneNumber. It is the suffix of the SMode_ and Levels keys and
	/// picks the branch in every per-scene setup.
	/// </summary>
	public int CurrentScene;//to check current Map/Scene.

	public int HighScore;//To hold previous HighScore value from playerpref.
	/// <summary>
	/// In mode 2 this is reloaded every frame from the CurrentScore preference, which Start zeroes
	/// so each run begins at 0.
	/// </summary>
	public int CurrentScore;
	//*************** Float ***************//

	public float GameTime;//Game Time form Mode 1,3.

	/// <summary>
	/// Both values are derived together from GameTime; Update recomputes them each tick and the
	/// level setup uses them to build the objective text.
	/// </summary>
	public float minutes;//Minute Value of GameTime
	public float seconds;//Seconds Value of GameTime 

	//*************** String ***************//

	public string StngObjective;
	/// <summary>
	/// Holds a wave label such as " 2" with a leading space. WaveTextString sets it, and the mode 2
	/// code copies it into WaveText.
	/// </summary>
	public string WaveObjective;

	//*************** bool ***************//

	private bool islevelComplete = false;
	/// <summary>
	/// Each end check sets its flag before starting its coroutine, so no ending can start twice.
	/// The mode 1 and mode 3 checks also refuse to fire once the other flag is set, so only one
	/// panel appears.
	/// </summary>
	private bool isGameOver = false;

	//*************** FPSPlayer ***************//
	FPSPlayer PlayerHealth;// reference/object for FPSPlayer script attached with FPS Player Gameobject.

	//****************Script Start************************//
	void Start () 
	{
		//Calling Request function of AdMob.
		GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
		// Gameplay UI and the radar stay hidden behind the objective panel until the player
		// presses its play button.
		Hud.SetActive (false);
		GamePlayUI.SetActive (false);
		RadarCamera.SetActive (false);
		ObjectivePanel.SetActive (true);
		// With timeScale at 0, Time.deltaTime is 0 and WaitForSeconds does not advance, so the
		// countdown and any coroutine started during setup wait for the ObjectivePlayButton event.
		Time.timeScale = 0;
		// Music plays only when the music preference is exactly 1; an unset key reads as 0, which
		// keeps it silent.
		if (PlayerPrefs.GetInt ("music") == 1) {
			GamePlayBgSound.Play ();
			}

		// The mode 2 score lives in this preference rather than in a field, and Update rereads it
		// each frame; zeroing it here starts each load of the scene from 0.
		PlayerPrefs.SetInt ("CurrentScore", 0);

		// An object named exactly FPS Player with an FPSPlayer component must exist, because
		// Update reads its hitPoints every frame.
		PlayerHealth = GameObject.Find ("FPS Player").GetComponent<FPSPlayer>();//GetComponent from FPSPlayer script.
		targetCounterText1.text = gameTarget.ToString();//Making Text dynamic with gametarget value.
		targetCounterText2.text = gameTarget.ToString();
		// These start at zero whatever the inspector holds, so the first wave and the kill count
		// begin from a known state.
		targetCounter = 0;//to start from zero.
		EnemyCounter = 0;//to start from zero.
		areaIndex = 0; // start from first index of object.

		islevelComplete = false;//Check if the level is Complete or not.
		isGameOver = false;

		// The mode setup below depends on this value; keys such as SMode_2 and Levels2 are built
		// from it.
		CurrentScene = PlayerPrefs.GetInt ("SceneNumber");  //Get current scene/Map from SceneNumber playerPrefs.

		//Managing mode settings as per selected buttons.
		if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 1) {//Mode1 which is the default mode of this game.
			// Mode1LevelSetting must run before the two text assignments below, because it fills
			// StngObjective and killEnemy. For an SMode value other than 1, 2 or 3, no branch here
			// runs, so no enemies are enabled and Update runs no win or loss checks.
			Mode1LevelSetting ();
			StngObjectiveText.text = StngObjective.ToString ();//setting Ui text with string to show objecive of the level.
			TargetCounterImageMode1.SetActive (true);
			totalEnimies.text = killEnemy.ToString ();
		} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
			Debug.Log ("Smode_1_" + PlayerPrefs.GetInt ("SMode_" + CurrentScene));
			// Mode 2 has no kill target or timer, so its objective text is fixed and Mode2Setting
			// starts the wave flow.
			Mode2Setting ();
			StngObjectiveText.text = "\n Kill maximum waves of Enimies \n To beat your Highscore..\n \n Challenge Yourself..!!";
			TargetCounterImageMode2.SetActive (true);
		} else if(PlayerPrefs.GetInt("SMode_" + CurrentScene)==3){//Mode3
			Debug.Log("Smode_1_" + PlayerPrefs.GetInt("SMode_"+CurrentScene));
			// Mode 3 keeps its kill target in code, so the 20 shown below must match the constant
			// in LevelCompleteMode3.
			TargetCounterImageMode1.SetActive(true);
			StngObjectiveText.text = "\n Kill All  Enimies of Current Area \n to take city back from Enimies.\n \n Good Luck ..!!";
			totalEnimies.text = "20";//mode3 contains 20 vehicles to kill.
			Mode3Setting();
		}
	}

	void Update () 
	{
		// Update still runs while timeScale is 0, so health and both counters stay current behind
		// the objective and pause panels.
		PlayerHP_Slider.value = PlayerHealth.hitPoints;//Updatting player Slider According to player Health.
		targetCounterText1.text = targetCounter.ToString();//Updatting text.
		targetCounterText2.text = targetCounter.ToString();// Updatting text.

		//For Gameplay Timer of Mode 1 & 3.
		if(GameTime>0){//if this is true.
			// On the last tick GameTime can fall slightly below 0. The else branch then shows
			// 00:00, and GameOverMode1 treats any value at or below 0 as a timeout.
			GameTime-= Time.deltaTime;//timer countdown.
			// Example: GameTime 83.4 gives minutes 1 and seconds floor(83.4 - 60) = 23. The format
			// below then prints 01:23, since its 00 index is read as argument 0 with a two-digit
			// pattern.
			minutes = Mathf.Floor(GameTime / 60);  
			seconds = Mathf.Floor(GameTime - minutes * 60);
			//Outputting Minutes and seconds Dynamic on Ui.
			TimerText.text = string.Format ("{00:00}:{01:00}", minutes,seconds);
		}else{
			TimerText.text = "00:00";
		}
	
		//Checking selected mode and respective functions are called.

			if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==2){//mode2
			// Read back each frame so that score changes written to the preference elsewhere
			// appear at once; GameOverMode2 compares this value with the stored high score.
			CurrentScore = PlayerPrefs.GetInt("CurrentScore");//Get current score from playerpref.
			ScoreTextGamePlay.text = CurrentScore.ToString();//Shows it on Game play screen.
			// The wave advance runs before the death check, so an area can still roll over on the
			// frame the player dies.
			Mode2InUpdate();
			GameOverMode2();
		}else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==1){//mode1
			// The win check runs before the loss check, and each skips once the other has fired, so
			// only one of the two panels shows.
			LevelComplete();
			GameOverMode1();
			Debug.Log("gameovercount_mode1");
		}else if(PlayerPrefs.GetInt("SMode_"+CurrentScene)==3){//Mode3
			// Mode 3 uses the same win-then-loss order as mode 1, but its loss check ignores the
			// timer.
			LevelCompleteMode3();
			GameOverMode3();
			Debug.Log("gameovercount_mode3");

		}

		
	}
//*************** Function to spawn next area and enimies for mode 2 ***************//
	void ObjectSpawn()
	{
		// Moves mode 2 to the next area. Area 14 wraps to 0, so after wave 15 the loop restarts at
		// wave 1 with the first area's MaxObject count.
		Debug.Log("EnemyCounter_"+EnemyCounter);
		SpawnerObject[areaIndex].SetActive(false);//Previous Area give false to stop spawning enimies on that area.

		if(areaIndex<14)//If current area is less  then total area string..We have 15 areas in mode2
		{
			areaIndex++;     //We spawn next area so the area index giving +1 will give next area to spawn as per the player wants.
		}else{
			areaIndex = 0;//If index is 14 then give index to zero.
		}
		// Both coroutines wait on scaled time. The wave banner appears after 1 s, the new spawner
		// turns on after 3.3 s, and the banner hides 3.2 s after that, 6.5 s in all.
		StartCoroutine(DelayInWaveTextActive());//Enables wave text with picture data.
		StartCoroutine(DelayInObjects());//Activates next area to Spawn enimies.
			// Zeroing the counter right away keeps Mode2InUpdate from matching MaxObject again on
			// the next frame and advancing twice; any increments during the 3.3 s delay count
			// toward the new area.
			EnemyCounter = 0;//EnimyCounter to zero again.
	}

	//*************** Checking Target counter( a value of enimies killed by player) with killenemy(values to kill) ***************//
	public void LevelComplete()
	{
		// The mode 1 win needs an exact match. With killEnemy 5, the fifth kill starts
		// DelayInMissionComplete once, and on later frames the islevelComplete latch returns
		// early.
		if(targetCounter==killEnemy && !isGameOver)//If targeconounter equal to enimies to kill and islevelcomplete bool is false.
		{
			if(islevelComplete)
			{//if islevelcomplete is true this block will execute and return only once.
				return;   
			}
			islevelComplete=true;
			StartCoroutine(DelayInMissionComplete());//Level Complete.
		}
	}

	/// <summary>
	/// The mode 3 win comes at exactly 20 kills. It also writes SceneLock_ for SceneNumber + 1 at
	/// that moment, so the next scene unlocks without pressing Next: SceneNumber 1 writes
	/// SceneLock_2 = 1.
	/// </summary>
	public void LevelCompleteMode3(){//Level complete condition of Mode3.
		if(targetCounter==20 && !islevelComplete && !isGameOver)//Level will complete if target counter is 20 and islevelcomplete is not true.
		{
			if(islevelComplete)
			{//if islevelcomplete is true this block will execute and return only once.
				return;   
			}
			islevelComplete=true;
			StartCoroutine(DelayInMissionComplete());//Level Complete.
			int sceneno = PlayerPrefs.GetInt("SceneNumber")+1;//unlock next scene when as current level get complemte .
			PlayerPrefs.SetInt("SceneLock_"+sceneno,1);//Next scene notifacation as playerpref.
			Debug.Log(CurrentLevel);

		}

	}

	//************** Game Over condition for Mode 1. ***************//
	public void GameOverMode1(){
		// Either condition loses: hit points at or below 1, or GameTime at or below 0. Because
		// LevelComplete runs first in the same frame, a kill that meets the target on the timeout
		// frame still counts as a win.
		if (PlayerHealth.hitPoints <= 1 || GameTime <= 0) {//checking if player has 1 health point or game timer is 0 then the player will lose the level.
			if (!isGameOver && !islevelComplete) {
				if(isGameOver)
				{
					return;
				}
				isGameOver =true;
				StartCoroutine(DelayInMissionFailedMode1());//LevelLost
			}
		}
	}
	//************** Game Over condition for Mode 2. ***************//
	public void GameOverMode2(){
		// Mode 2 ends only on death. The high score is compared and saved here, before the
		// coroutine rereads it 1.5 s later: a stored 40 and a current 55 save 55 and reveal
		// NewImage, and both panel texts then show 55.
		if(PlayerHealth.hitPoints <=1 && !isGameOver)
		{
			if(isGameOver)
			{
				return;
			}
			isGameOver=true;
			HighScore = PlayerPrefs.GetInt("HighScore");
			if(CurrentScore>HighScore)
			{
				NewImage.SetActive(true);
				PlayerPrefs.SetInt("HighScore",CurrentScore);

			}

				StartCoroutine(DelayInMissionFailedMode2());//LevelLost
		}
		Debug.Log("HighScore"+HighScore);
	}

	//************** Game Over condition for Mode 3. ***************//
	public void GameOverMode3(){
		// Mode 3 has no timeout and reuses the mode 1 failure panel and coroutine.
		if (PlayerHealth.hitPoints <= 1 && !isGameOver && !islevelComplete) {
			if(isGameOver)
			{
				return;
			}
			isGameOver=true;
			StartCoroutine(DelayInMissionFailedMode1());//LevelLost
		}
	}

	//****************Coroutine for Mission Complete Panel**********// 
	public IEnumerator DelayInMissionComplete()
	{
		// Runs on scaled time. Music stops at once, the jingle plays at 0.5 s if the sound
		// preference is 1, the panel shows and the HUD hides at 1.5 s, and the interstitial shows
		// at 3.5 s just before time freezes. A pause in between stretches these delays.
		GamePlayBgSound.Stop();//Stop Bg sound.
		yield return new WaitForSeconds(0.5f);
		if (PlayerPrefs.GetInt ("sound") == 1) {
			MissionCompleteSound.Play ();
		}
		yield return new WaitForSeconds(1f);
		LevelCompletePanel.SetActive(true);//Show Mission Complete Panel.
		Hud.SetActive(false);//Disable Hud Panel.
		yield return new WaitForSeconds(2f);
		// The ad object is looked up by name again here, so an object named adMob with that
		// component must still exist when the sequence ends.
		GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		// Time freezes only after the ad call, so gameplay keeps running behind the panel during
		// the last 2 s wait.
		Time.timeScale = 0;//Stop game play object.
	}

	//****************Coroutine for Mission Failed Panel**********// 
	public IEnumerator DelayInMissionFailedMode1()
	{
		// Same timing as DelayInMissionComplete but with the failure sound and the mode 1 panel;
		// GameOverMode1 and GameOverMode3 both start it.
		GamePlayBgSound.Stop();//Stop Bg sound.
		yield return new WaitForSeconds(0.5f);
		if (PlayerPrefs.GetInt ("sound") == 1) {
			MissionFailedSound.Play ();
		}
		yield return new WaitForSeconds(1f);
		GameOverPanelMode1.SetActive(true);//GameOverPanelMode1.
		Hud.SetActive(false);//Disable Hud Panel.
		yield return new WaitForSeconds(2f);
		GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		Time.timeScale = 0;//Stop game play object.
	}

	//****************Coroutine for Mission Failed Panel**********// 
	public IEnumerator DelayInMissionFailedMode2()
	{
		GamePlayBgSound.Stop();//Stop Bg sound.
		yield return new WaitForSeconds(0.5f);
		if (PlayerPrefs.GetInt ("sound") == 1) {
			MissionFailedSound.Play ();
		}
		yield return new WaitForSeconds(1f);

		// HighScore is reread here, after GameOverMode2 may have stored a new record, so the panel
		// shows the updated best.
		HighScore = PlayerPrefs.GetInt("HighScore");
		HighScoreText.text = HighScore.ToString();//Your HighScore text update on GameOver Panel.

		YourScoreText.text = CurrentScore.ToString();//Your Current Score text update on GameOver Panel.
		GameOverPanelMode2.SetActive(true);//GameOverPanelMode2.
		Hud.SetActive(false);//Disable Hud Panel.
		yield return new WaitForSeconds(2f);
		GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		Time.timeScale = 0;//Stop game play object.
	}



	//*************** Event Trigger For Button Toggle ***************//
	public void ButtonClick_Events(string name)
	{
		// UI buttons call this with a fixed name, matched case-sensitively; any other string does
		// nothing. Every branch plays the click only when the sound preference is 1.
		if(name=="Pause"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			// Pausing also stalls the end sequences and the wave coroutines, because they wait on
			// scaled time.
			Time.timeScale = 0;//Stop GamePlay.
			PauseDialogue.SetActive(true);//Setactive pause panel true.
		}else if(name=="Resume"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			Time.timeScale = 1;//gameplay resume.
			PauseDialogue.SetActive(false);//Pause Panel disable.
		}else if(name=="ObjectivePlayButton")
		{
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			} 

			// Only this branch starts play after Start has frozen time; it also reveals the HUD,
			// gameplay UI and radar that Start hid.
			Time.timeScale = 1;//Time resume.
			ObjectivePanel.SetActive(false);//Objective Panel disable.
			Hud.SetActive(true);
			GamePlayUI.SetActive (true);
			RadarCamera.SetActive (true);
		}else if(name=="Retry"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			// Reloading the scene runs Start again, which freezes time and shows the objective
			// panel, so Retry needs no timeScale change here.
			Application.LoadLevel(Application.loadedLevel);//Restart game Scene.
		}else if(name=="Next")
		{
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			// Progress moves forward by one per Next press, up to level 14, the last that
			// Mode1LevelSetting handles; Next after it replays level 14.
			CurrentLevel = Mathf.Min(PlayerPrefs.GetInt("Levels"+CurrentScene)+1, 14);// current level +1 to go to next level.
			// This branch does not check SMode, so the current scene's Levels key advances
			// whichever mode was just completed.
			PlayerPrefs.SetInt("Levels"+CurrentScene,CurrentLevel);//Level value saved to player pref.

			// The unlock fires only when the saved level reaches exactly 10. Pressing Next after
			// level 9 stores 10 and sets SceneLock_ for SceneNumber + 1; later presses store 11
			// and above and skip it.
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){//if current level is 10/10.
				int sceneno = PlayerPrefs.GetInt("SceneNumber")+1;//Increment to next scene.
				PlayerPrefs.SetInt("SceneLock_"+sceneno,1);//unlock/enable access to next scene.
			}

			Application.LoadLevel ("SceneSelection");//Goto SceneSelection

		}else if(name=="MainMenu"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
			}
			Application.LoadLevel("MainMenu");//GotoMainMenu

		}
	}

	//*************** Coroutine for Area Objects Delay  ***************//
	public IEnumerator DelayInObjects()
	{
		// Both Mode2Setting and ObjectSpawn start this. It reads areaIndex when the 3.3 s wait
		// ends, not when it starts, so it enables whatever area is current at that moment.
		yield return new WaitForSeconds(3.3f);
		SpawnerObject[areaIndex].SetActive(true);//spawn next area object/enimies.

		yield return new WaitForSeconds(3.2f);
		// Hides the wave banner 6.5 s after the coroutine starts, about 5.5 s after
		// DelayInWaveTextActive showed it.
		WaveImage.SetActive(false);//Wave image sent to false.
	}

	//*************** IEnumerator for Wave Text Wait ***************//
	public IEnumerator DelayInWaveTextActive()
	{
		// In the first wave this is the first place WaveTextString runs. Until then WaveObjective
		// keeps its inspector value, which Update copies into WaveText.
		yield return new WaitForSeconds(1f);
		WaveImage.SetActive(true);//Activate Wave Image.

		WaveTextString();//Text is changed and new data is shown on Ui.
	}

	//*************** Mode2 in Update Function **************//
	void Mode2InUpdate()
	{
		// The four scene branches are identical, and a CurrentScene outside 0 to 3 skips them all,
		// so waves never advance. Each frame copies the wave label and counter to the UI, then
		// moves to the next area when the current one's kill count is reached.
		if(CurrentScene==0)//Gameplay runs on 4 scene different bg and objects of 4 scene this code replicates the 1st scene.
		{
			Debug.Log("Mode2_"+CurrentScene);
			WaveText.text = WaveObjective.ToString();//convert to string to output as Ui.
			targetCounterText2.text = targetCounter.ToString();//Value of targetcounter to output to UI.
			// The test is equality. With MaxObject[3] = 6, the sixth kill in area 3 calls
			// ObjectSpawn, which zeroes EnemyCounter so the test does not fire again.
			if(EnemyCounter ==MaxObject[areaIndex])//if EnimyCounter value is equal to array of area index value.
			{
				ObjectSpawn();//Called Function for next wave spawn.
				// WaveTextString runs right after the index changes, so the label shows the new
				// wave at once; the coroutine calls it again 1 s later with the same result.
				WaveTextString();//Ui change.
				// Set through the type name EnemySpawner1, so this one reset is shared by every
				// spawner of that type rather than kept per area.
				EnemySpawner1.ObjectsNumber  = 0;//Enemy Spawner number resets to zero...so that resuse of same number doesnt occurs.
			}


		}else if(CurrentScene==1)//Scene2
		{
			Debug.Log("Mode2_"+CurrentScene);
			WaveText.text = WaveObjective.ToString();
			targetCounterText2.text = targetCounter.ToString();
			 if(EnemyCounter ==MaxObject[areaIndex])//if EnimyCounter value is equal to array of area index value.
			{
				ObjectSpawn();
				WaveTextString();
				EnemySpawner1.ObjectsNumber  = 0;

			}


		}else if(CurrentScene==2)//Scene3.
		{
			Debug.Log("Mode2_"+CurrentScene);
			WaveText.text = WaveObjective.ToString();
			targetCounterText2.text = targetCounter.ToString();
			if(EnemyCounter ==MaxObject[areaIndex])//if EnimyCounter value is equal to array of area index value.
			{
				ObjectSpawn();
				WaveTextString();
				EnemySpawner1.ObjectsNumber  = 0;

			}

		}
		else if(CurrentScene==3)
		{
			Debug.Log("Mode2_"+CurrentScene);
			WaveText.text = WaveObjective.ToString();
			targetCounterText2.text = targetCounter.ToString();
			 if(EnemyCounter ==MaxObject[areaIndex])//if EnimyCounter value is equal to array of area index value.
			{
				ObjectSpawn();
				WaveTextString();
				EnemySpawner1.ObjectsNumber  = 0;
			}

		}
	}

	//*************** Function for wave Text to respective Enimies wave numbers in all area ***************//
	void WaveTextString()
	{
		// Maps areaIndex to a one-based label with a leading space: index 0 gives " 1" and index
		// 14 gives " 15". Any index outside 0 to 14 leaves WaveObjective unchanged.
		if (areaIndex == 0) {
			WaveObjective = " 1";
		} else if (areaIndex == 1) {
			WaveObjective = " 2";
		} else if (areaIndex == 2) {
			WaveObjective = " 3";
		} else if (areaIndex == 3) {
			WaveObjective = " 4";
		} else if (areaIndex == 4) {
			WaveObjective = " 5";
		} else if (areaIndex == 5) {
			WaveObjective = " 6";
		} else if (areaIndex == 6) {
			WaveObjective = " 7";
		} else if (areaIndex == 7) {
			WaveObjective = " 8";
		} else if (areaIndex == 8) {
			WaveObjective = " 9";
		} else if (areaIndex == 9) {
			WaveObjective = " 10";
		} else if (areaIndex == 10) {
			WaveObjective = " 11";
		} else if (areaIndex == 11) {
			WaveObjective = " 12";
		} else if (areaIndex == 12) {
			WaveObjective = " 13";
		} else if (areaIndex == 13) {
			WaveObjective = " 14";
		} else if (areaIndex == 14) {
			WaveObjective = " 15";
		}
	}

	//*************** As per Current Scene Mode 2 setting is done ***************//
	void Mode2Setting()
	{
		// Enables the score icon and starts the first wave for scenes 0 to 3 only. With areaIndex
		// 0 from Start, the first spawner turns on 3.3 s after play begins, because the waits do
		// not run until the play button sets timeScale to 1.
		ScoreImage.SetActive(true);
		if(CurrentScene==0)
		{
			Debug.Log("Mode2_1");
			StartCoroutine(DelayInWaveTextActive());//Activatate WaveImage and text to show.
			// At this point WaveTextString has not run yet, so WaveText receives WaveObjective's
			// inspector value until DelayInWaveTextActive fills it.
			WaveText.text = WaveObjective.ToString();//converting Wave Text string to UI.
			StartCoroutine(DelayInObjects());//Mode 2 enimies time Wait.
		}else if(CurrentScene==1)
		{
			Debug.Log("Mode2_2");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString();
			StartCoroutine(DelayInObjects());

		}else if(CurrentScene==2)
		{
			Debug.Log("Mode2_3");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString();
			StartCoroutine(DelayInObjects());
		}else if(CurrentScene==3)
		{
			Debug.Log("Mode2_4");
			StartCoroutine(DelayInWaveTextActive());
			WaveText.text = WaveObjective.ToString();
			StartCoroutine(DelayInObjects());
		}

	}

	//*************** As per Current Scene Mode 3 setting is done ***************//
	void Mode3Setting()
	{
		// Each of the four scene branches enables the same Arr_Enemies_Mode3 object. No timer,
		// position or kill count is set here, so the target of 20 lives in Start and
		// LevelCompleteMode3, and any other scene enables nothing.
		if(CurrentScene == 0){
			Arr_Enemies_Mode3.SetActive(true);
			Debug.Log("Mode3_1");
		}else if(CurrentScene == 1){
			Debug.Log("Mode3_2");
			Arr_Enemies_Mode3.SetActive(true);
		}else if(CurrentScene == 2){
			Debug.Log("Mode3_3");
			Arr_Enemies_Mode3.SetActive(true);
		}else if(CurrentScene == 3){
			Debug.Log("Mode2_4");
			Arr_Enemies_Mode3.SetActive(true);
		}
	}
	//*************** As per Current Scene Level Mode 1 setting is done ***************//
	void Mode1LevelSetting()
	{
		//Gameplay runs on 4 scene different bg and objects of 4 scene so 4 scene different varibles of enimies,playerPosition.
		if(CurrentScene==0)
		{
			// Reads the saved level for the current scene and applies that level's time limit,
			// kill target, timer icon and objective text, plus a start position from level 2 on,
			// then enables the first killEnemy enemies. Scenes 0 to 3 each define levels 0 to 14;
			// any other scene or level leaves GameTime, killEnemy and StngObjective untouched.
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){//Current scene and its level or mode setting
				GameTime = 45;
				// Kill targets per level are the same in every scene: 1, 2, 3, 4, 5, 7, 7, 8, 9,
				// 12, 13, 13, 15, 18 and 20 for levels 0 to 14. Only GameTime differs between
				// scenes.
				killEnemy = 1;
				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - minutes * 60);

				// GameTime 45 splits into 0 minutes and 45 seconds, giving "Kill 1 enemy in 45
				// Sec.". This text prints seconds only, so a time of 60 or more here would drop
				// its minutes.
				StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				// Only the first killEnemy entries are enabled; later entries keep their scene
				// state.
				for(int i=0; i< killEnemy; i++){
					Arr_Enemies[i].SetActive(true);//if killEnemy value is 1 first enimie in array gameobject setactive true.
				}
						
			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				// GameTime 60 splits into 1 minute and 0 seconds. This text prints minutes only,
				// so any new time here must stay a whole number of minutes.
				GameTime = 60;
				killEnemy = 2;
				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - minutes * 60);

				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";
				for(int i=0; i< killEnemy; i++){
					Arr_Enemies[i].SetActive(true);//if killenimies value is 2 then first two elements gameobject is activated.
				}


			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				GameTime = 80;
				killEnemy = 3;
				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				minutes = Mathf.Floor(GameTime / 60);
				seconds = Mathf.Floor(GameTime - minutes * 60);

				// GameTime 80 gives minutes 1 and seconds 20, so the text reads "Kill 3 enemies in
				// 1 Min and 20 Sec.".
				StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// From level 2 on the player moves to a fixed point, the same in every scene:
				// entry 0 for levels 2 to 4, 1 for levels 5 and 6, 2 for levels 7 to 9, 3 for
				// levels 10 to 12, and 4 for levels 13 and 14.
				Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				for(int i=0; i< killEnemy; i++){
					Arr_Enemies[i].SetActive(true);
				}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
			GameTime = 90;
			killEnemy = 4;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			   for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
			GameTime = 120;
			killEnemy = 5;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
			GameTime = 150;
			killEnemy = 7;
			TimerImage.SetActive(true);

			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
			// GameTime 130 gives 2 minutes and 10 seconds, so the objective reads "Kill 7 enemies
			// in 2 Min and 10 Sec.".
			GameTime = 130; 
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
			GameTime = 150;
			killEnemy = 8;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
			GameTime = 150;
			killEnemy = 9;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
			GameTime = 180;
			killEnemy = 12;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
			// Level 10 is the level whose saved value the Next button tests to unlock the next
			// scene.
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
			GameTime = 210;
			killEnemy = 15;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
			GameTime = 240;
			killEnemy = 18;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
             }else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
			// Level 14 is the last level set up and the cap used by the Next button, so replays
			// land here; its 20 kills need 20 entries in Arr_Enemies.
			GameTime = 240;
				killEnemy = 20;
				TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
			}

		}else if(CurrentScene==1)
				{
					if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
			// GameTime 40 gives 0 minutes and 40 seconds; this seconds-only text must keep the
			// time under 60.
			GameTime = 40;
						killEnemy = 1;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
						// GameTime 45 gives 45 seconds, so the text reads "Kill 2 enemies in 45
						// Sec.".
						GameTime = 45;
						killEnemy = 2;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}


			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
						// GameTime 60 gives exactly 1 minute with 0 seconds, which the
						// minutes-only text below relies on.
						GameTime = 60;
						killEnemy = 3;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
			GameTime = 70;
			killEnemy = 4;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
			GameTime = 90;
			killEnemy = 5;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
			GameTime = 120;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
			// GameTime 100 gives 1 minute and floor(100 - 60) = 40 seconds.
			GameTime = 100;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
			GameTime = 120;
			killEnemy = 8;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
			GameTime = 150;
			killEnemy = 9;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
			GameTime = 160;
			killEnemy = 12;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
			GameTime = 200;
			killEnemy = 15;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
			GameTime = 240;
			killEnemy = 18;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
			// GameTime 250 gives floor(250 / 60) = 4 minutes and 250 - 240 = 10 seconds, so the
			// text reads "Kill 20 enemies in 4 Min and 10 Sec.".
			GameTime = 250;
			killEnemy = 20;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}
				}else if(CurrentScene==2)
				{
					if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
			// GameTime 30 gives 0 minutes and 30 seconds, so the text reads "Kill 1 enemy in 30
			// Sec.".
			GameTime = 30;
						killEnemy = 1;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));

			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);
			StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				GameTime = 40;
						killEnemy = 2;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}


			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				// GameTime 50 stays under a minute, so this branch prints seconds only: "Kill 3
				// enemies in 50 Sec.".
				GameTime = 50;
					killEnemy = 3;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";
			// Level 2 is the first level that moves the player, here to entry 0 as in the other
			// scenes.
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
			GameTime = 70;
			killEnemy = 4;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
			GameTime = 90;
			killEnemy = 5;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
			GameTime = 120;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
			GameTime = 100;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
			GameTime = 120;
			killEnemy = 8;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
			// GameTime 120 gives 2 minutes and 0 seconds, shown as "2 Min and 0 Sec.".
			GameTime = 120;
			killEnemy = 9;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
			GameTime = 150;
			killEnemy = 12;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
			// GameTime 200 gives 3 minutes and 20 seconds.
			GameTime = 200;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
			GameTime = 220;
			killEnemy = 15;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
			GameTime = 240;
			killEnemy = 18;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
			GameTime = 250;
			killEnemy = 20;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}
				}else if(CurrentScene==3)
				{
					if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
			// GameTime 30 gives 30 seconds; like the other level 0 branches, this one enables only
			// the first enemy and keeps the player at its scene position.
			GameTime = 30;
						killEnemy = 1;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemy in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
						GameTime = 40;
						killEnemy = 2;
						TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+seconds+" Sec.";
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}


			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
						// GameTime 60 pairs with the minutes-only text below, which prints "Kill 3
						// enemies in 1 Min.".
						GameTime = 60;
								killEnemy = 3;
								TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
			// GameTime 90 gives 1 minute and 30 seconds, so the text reads "Kill 4 enemies in 1
			// Min and 30 Sec.".
			GameTime = 90;
			killEnemy = 4;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
			GameTime = 90;
			killEnemy = 5;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
			GameTime = 120;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
			GameTime = 100;
			killEnemy = 7;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
			GameTime = 120;
			killEnemy = 8;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
			GameTime = 150;
			killEnemy = 9;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
			GameTime = 180;
			killEnemy = 12;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
			GameTime = 200;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
			GameTime = 180;
			killEnemy = 13;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
			// GameTime 220 gives 3 minutes and 40 seconds.
			GameTime = 220;
			killEnemy = 15;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
			GameTime = 240;
			killEnemy = 18;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
			GameTime = 250;
			killEnemy = 20;
			TimerImage.SetActive(true);

			Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
			minutes = Mathf.Floor(GameTime / 60);
			seconds = Mathf.Floor(GameTime - minutes * 60);

			StngObjective = "Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
			// Entry 4 is the highest PlayerPositions index used, by levels 13 and 14 of every
			// scene.
			Player.transform.position = new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
			for(int i=0; i< killEnemy; i++){
				Arr_Enemies[i].SetActive(true);
			}
		}
		}
	}

}
