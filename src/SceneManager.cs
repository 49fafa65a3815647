/*
 * Runs a map-selection menu that shows one map object at a time, marks it locked or unlocked,
 * shows the chosen mode's objective, and loads the matching scene behind a loading bar.
 * PlayerPrefs carries all shared state: "SceneNumber" holds the selected map index,
 * "SceneLock_<n>" the unlock flags, "Levels<n>" level progress, and "SMode_<n>" the chosen mode (1
 * mission, 2 endless, 3 clear area). Start restores the saved map, and Btn_ClickEvents handles
 * every UI button. A mode button must be pressed before Play becomes interactable. Play goes
 * through LoadingFun, whose coroutine keeps restarting itself until LoadingSlider is full, and
 * then IsLevelLoad loads the scene for CurrentScene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SceneManager : MonoBehaviour
{
    /// <summary>
    /// One object per map, indexed by CurrentScene, with only the selected one active; SceneName,
    /// IsLevelLoad and the objective methods handle indices 0 to 3 only.
    /// </summary>
    public GameObject[] SceneArray;
    /// <summary>
    /// Lock overlays, parallel to SceneArray and indexed with CurrentScene, so this array must be
    /// at least as long as SceneArray.
    /// </summary>
    public GameObject[] SceneLockArray;
    /// <summary>
    /// Unlocked overlays, parallel to SceneArray in the same way; for the current map exactly one
    /// of the two overlays is active.
    /// </summary>
    public GameObject[] SceneUnLockArray;
    public GameObject NextButton;
    public GameObject PreviousButton;
    public GameObject ObjectivePanel;
    public GameObject PlayButton;
    public GameObject LoadingPanel;
    public GameObject ObjectiveLevelText;
    public AudioSource BtnClickSound;
    public AudioSource BgSound;
    /// <summary>
    /// Sliders one to four belong to map indices 0 to 3, and Update sets each from that map's saved
    /// "Levels&lt;n&gt;" value.
    /// </summary>
    public Slider Level_Slider1;
    public Slider Level_Slider2;
    public Slider Level_Slider3;
    public Slider Level_Slider4;
    /// <summary>
    /// Filled by EnumLoadingDelay; its maxValue, set on the slider, decides how long loading takes
    /// before the scene load starts.
    /// </summary>
    public Slider LoadingSlider;
    public Text ObjectiveText;
    public Text ModeNameText;
    public Text LevelNumberText;
    public Text SceneNameText;
    /// <summary>
    /// Holds the last chosen objective string; when no branch matches, it keeps its old value, so
    /// the previous objective stays on screen.
    /// </summary>
    public string StngObjective;

    /// <summary>
    /// Selected map index, kept in step with the "SceneNumber" pref by Start, Next, Prev and the
    /// mode buttons.
    /// </summary>
    public int CurrentScene;
    /// <summary>
    /// Overwritten from "Levels&lt;CurrentScene&gt;" on every Update.
    /// </summary>
    public int CurrentLevel;
    public int lockNum;
    /// <summary>
    /// True from Start until the scene load is requested, then false, so repeated Play presses and
    /// stray coroutine copies start no second load.
    /// </summary>
    public bool Loading;

    void Start()
    {
        // Resets time scale because WaitForSeconds in the loading coroutine uses scaled time and
        // would stall if the scale were left at 0.
        Time.timeScale = 1;
        // PlayerPrefs.GetInt returns 0 for a missing key, so music stays off until "music" has
        // been set to 1.
        if (PlayerPrefs.GetInt("music") == 1)
        {
            BgSound.Play();
        }
        Loading = true;

        // Map 0 is unlocked every time the menu starts, so at least one map can always be played.
        PlayerPrefs.SetInt("SceneLock_0", 1);
        // Stays disabled until one of the mode buttons enables it; Next and Prev disable it again.
        PlayButton.GetComponent<Button>().interactable = false;
        // A missing "SceneNumber" reads as 0, so a first run opens on map 0; a stored value must
        // be a valid SceneArray index.
        CurrentScene = PlayerPrefs.GetInt("SceneNumber");
        SceneArray[CurrentScene].SetActive(true);

        ModeNameText.text = "Mission Mode";

        // CurrentLevel still holds its serialized value here; the first Update replaces it with
        // the saved progress.
        LevelNumberText.text = CurrentLevel.ToString();
        // The menu opens in mission-mode display, matching ModeNameText above.
        ObjectivesTextMode1();
        ObjectiveLevelText.SetActive(true);



        // Sets the map title and hides Prev on map 0 or Next on map 3; it never re-enables either
        // button.
        SceneName();

        // Activates only the selected map and deactivates the rest. For that map, a lock flag of
        // exactly 1 shows ObjectivePanel and the unlocked overlay; any other value, including a
        // missing key, counts as locked and hides the panel.
        for (int i = 0; i <= SceneArray.Length - 1; i++)
        {
            if (i == CurrentScene)
            {
                SceneArray[i].SetActive(true);

                if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                {
                    ObjectivePanel.SetActive(true);
                    SceneLockArray[CurrentScene].SetActive(false);
                    SceneUnLockArray[CurrentScene].SetActive(true);
                }
                else
                {
                    ObjectivePanel.SetActive(false);
                    SceneLockArray[CurrentScene].SetActive(true);
                    SceneUnLockArray[CurrentScene].SetActive(false);
                }
            }
            else
            {
                SceneArray[i].SetActive(false);
            }
        }


        // Needs an object named adMob carrying GoogleMobileAdsDemoScript in this scene; the
        // interstitial is requested here so the Play branch can show it.
        GameObject.Find("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();

        // Initializes Unity Ads with test mode off, and shows an ad only if one is already ready
        // at this moment; otherwise no ad is shown from Start.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }


    /// <summary>
    /// Every frame, copies the current map's saved level into its slider and into CurrentLevel,
    /// then into LevelNumberText. For example, Levels2 = 5 sets Level_Slider3 to 5 and the text to
    /// "5". For an index outside 0 to 3, CurrentLevel keeps its old value.
    /// </summary>
    void Update()
    {
        if (CurrentScene == 0)
        {
            Level_Slider1.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 1)
        {
            Level_Slider2.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 2)
        {
            Level_Slider3.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        else if (CurrentScene == 3)
        {
            Level_Slider4.value = PlayerPrefs.GetInt("Levels" + CurrentScene);
            CurrentLevel = PlayerPrefs.GetInt("Levels" + CurrentScene);
        }
        LevelNumberText.text = CurrentLevel.ToString();
    }
    /// <summary>
    /// Dispatches on the name string passed by each button's click event. Each mode button rereads
    /// "SceneNumber", saves mode 1, 2 or 3 under "SMode_&lt;n&gt;", and enables Play. An unmatched
    /// name only runs the Next/Prev visibility update at the end.
    /// </summary>
    public void Btn_ClickEvents(string name)
    {
        if(name == "Mode1")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 1);
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;
            ObjectivesTextMode1();
        }
        else if(name == "Mode2")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            // The mode is saved before ObjectivesTextOtherModes runs, because that method chooses
            // its text from the stored "SMode_" value.
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 2);
            ObjectiveLevelText.SetActive(false);

            ModeNameText.text = "EndLess Mode";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;
            ObjectivesTextOtherModes();
        }
        else if(name == "Mode3")
        {

            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            CurrentScene = PlayerPrefs.GetInt("SceneNumber");
            // As with Mode2, the value 3 has to be stored first so ObjectivesTextOtherModes
            // selects the clear-area text.
            PlayerPrefs.SetInt("SMode_" + CurrentScene, 3);
            ObjectiveLevelText.SetActive(false);
            ModeNameText.text = "   Clear Area";
            PlayButton.GetComponent<Button>().interactable = true;
            ObjectiveText.enabled = true;
            ObjectivesTextOtherModes();


        }
        else if (name == "Play")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }

            // Shows the interstitial requested in Start, then starts the loading bar; the scene
            // loads only after the slider fills.
            GameObject.Find("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            LoadingFun();
            
        }
        else if (name == "Back")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }

            // Loads the scene named MainMenu by name, so that scene must be included in the build.
            Application.LoadLevel("MainMenu");
        }
        else if (name == "Next")
        {
            // Moves forward only when not already on the last map; otherwise the index stays the
            // same, though the display reset below still runs. With 4 maps and CurrentScene 3,
            // nothing changes.
            if (CurrentScene < SceneArray.Length - 1)
            {
                CurrentScene++;
                // Saving the index matters because the mode buttons read "SceneNumber" rather than
                // CurrentScene, and Start restores from it next time.
                PlayerPrefs.SetInt("SceneNumber", CurrentScene);
                for (int i = 0; i <= SceneArray.Length - 1; i++)
                {
                    if (i == CurrentScene)
                    {
                        SceneArray[i].SetActive(true);
                        if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                        {
                            ObjectivePanel.SetActive(true);
                            SceneLockArray[CurrentScene].SetActive(false);
                            SceneUnLockArray[CurrentScene].SetActive(true);
                        }
                        else
                        {
                            ObjectivePanel.SetActive(false);          
                            SceneLockArray[CurrentScene].SetActive(true);
                            SceneUnLockArray[CurrentScene].SetActive(false);
                        }
                    }
                    else
                    {
                        SceneArray[i].SetActive(false);
                    }
                }
            }
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }
            // The display resets to Mission Mode, and Play waits for a mode button again, which
            // writes SMode_ for the new map.
            SceneName();
            ObjectivesTextMode1();
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";
            PlayButton.GetComponent<Button>().interactable = false;
        }
        else if (name == "Prev")
        {
            if (PlayerPrefs.GetInt("sound") == 1)
            {
                BtnClickSound.Play();
            }

            // Moves back only above index 0, mirroring the Next bound, so CurrentScene never goes
            // negative.
            if (CurrentScene > 0)
            {
                CurrentScene--;
                // Keeps "SceneNumber" equal to CurrentScene for the mode buttons and for the next
                // Start.
                PlayerPrefs.SetInt("SceneNumber", CurrentScene);
                for (int i = 0; i <= SceneArray.Length - 1; i++)
                {
                    if (i == CurrentScene)
                    {
                        SceneArray[i].SetActive(true);
                        if (PlayerPrefs.GetInt("SceneLock_" + CurrentScene) == 1)
                        {
                            ObjectivePanel.SetActive(true);
                            SceneLockArray[CurrentScene].SetActive(false);
                            SceneUnLockArray[CurrentScene].SetActive(true);
                        }
                        else
                        {
                            ObjectivePanel.SetActive(false);
                            SceneLockArray[CurrentScene].SetActive(true);
                            SceneUnLockArray[CurrentScene].SetActive(false);
                        }                        
                    }
                    else
                    {
                        SceneArray[i].SetActive(false);
                    }
                }
            }
            SceneName();
            ObjectivesTextMode1();
            ObjectiveLevelText.SetActive(true);
            ModeNameText.text = "Mission Mode";
            // As with Next, Play stays disabled until a mode button writes "SMode_" for the newly
            // shown map.
            PlayButton.GetComponent<Button>().interactable = false;
        }
        // Runs after every button. It hides Next on the last index and Prev on index 0, so the
        // buttons cannot push CurrentScene out of range; for example, with length 4 and index 3,
        // Next is hidden and Prev shown.
        if (CurrentScene == SceneArray.Length - 1)
        {
            NextButton.SetActive(false);
        }
        else
        {
            NextButton.SetActive(true);
        }
        if (CurrentScene == 0)
        {
            PreviousButton.SetActive(false);
        }
        else
        {
            PreviousButton.SetActive(true);
        }
    }
    /// <summary>
    /// Sets the title for indices 0 to 3 and hides Prev on the first map and Next on the last;
    /// re-showing them is left to the end of Btn_ClickEvents.
    /// </summary>
    void SceneName()
    {
        if (CurrentScene == 0)
        {
            SceneNameText.text = " Aztec";
            PreviousButton.SetActive(false);
        }
        else if (CurrentScene == 1)
        {
            SceneNameText.text = "  Dust";
        }
        else if (CurrentScene == 2)
        {
            SceneNameText.text = "  Nuke";
        }
        else if (CurrentScene == 3)
        {
            SceneNameText.text = "Vertigo";
            NextButton.SetActive(false);
        }
    }
    /// <summary>
    /// Does nothing once Loading is false, so after the load is requested, further Play presses
    /// neither reopen the panel nor start another coroutine.
    /// </summary>
    public void LoadingFun()
    {
        if (Loading)
        {
            LoadingPanel.SetActive(true);
            LoadingDelayEM();
        }
    }
    public void LoadingDelayEM()
    {
        StartCoroutine(EnumLoadingDelay());
    }
    /// <summary>
    /// Each run waits 0.01 s, adds the frame's Time.deltaTime to the slider, then starts a fresh
    /// copy of itself through LoadingDelayEM instead of looping. Random.Range with int arguments
    /// excludes the upper bound, so rand is 1, 2 or 3. When the value lands in [rand, rand + 0.05],
    /// for example 2.03 with rand 2, the run pauses one extra second.
    /// </summary>
    public IEnumerator EnumLoadingDelay()
    {
        if (Loading)
        {
            if (LoadingSlider.value < LoadingSlider.maxValue)
            {

                int rand = Random.Range(1, 4);
                yield return new WaitForSeconds(0.01f);
                LoadingSlider.value += Time.deltaTime;

                if (LoadingSlider.value >= rand && LoadingSlider.value <= rand + 0.05f)
                {
                    yield return new WaitForSeconds(1);
                }

                // StartCoroutine runs the new copy up to its first yield before returning, so the
                // check below in this run sees the slider as it stood before the next increment.
                LoadingDelayEM();
            }

            // Only the run that finds the slider full and no level load under way requests the
            // scene. Clearing Loading makes every other pending copy, and LoadingFun, skip their
            // work.
            if (LoadingSlider.value >= LoadingSlider.maxValue && !Application.isLoadingLevel && Loading)
            {
                IsLevelLoad();
                Loading = false;
            }
        }
    }

    /// <summary>
    /// Maps indices 0 to 3 to scene names that must exist in the build; any other index loads
    /// nothing, and Loading is still cleared by the caller.
    /// </summary>
    public void IsLevelLoad()
    {
        if (CurrentScene == 0)
        {
            Application.LoadLevel("Aztec");
        }
        else if (CurrentScene == 1)
        {
            Application.LoadLevel("Dust");
        }
        else if (CurrentScene == 2)
        {
            Application.LoadLevel("Nuke");
        }
        else if (CurrentScene == 3)
        {
            Application.LoadLevel("Vertigo");
        }
    }

    /// <summary>
    /// Chooses text from "SMode_&lt;n&gt;": 2 gives the endless objective and 3 the clear-area one,
    /// with the same strings for all four maps. Any other value, including 1 or a missing key,
    /// leaves StngObjective unchanged, so the previous objective stays displayed.
    /// </summary>
    public void ObjectivesTextOtherModes()
    {
	if(CurrentScene == 0)
	{
		if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 2)
        	{
            		StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
        	}
		else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3)
        	{
           		StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	        }
	}
	else if(CurrentScene == 1)
	{
		if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 2)
        	{
            		StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
        	}
		else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3)
        	{
           		StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	        }
	}
	else if(CurrentScene == 2)
	{
		if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 2)
        	{
            		StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
        	}
		else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3)
        	{
           		StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	        }
	}
	else if(CurrentScene == 3)
	{
		if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 2)
        	{
            		StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
        	}
		else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3)
        	{
           		StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	        }
	}

        // The text is written even when no branch matched, which re-shows whatever StngObjective
        // already held.
        ObjectiveText.text = StngObjective.ToString();
    }
    /// <summary>
    /// Chooses the mission text from the current map's "Levels&lt;n&gt;" value: levels 0 to 7 share
    /// one kill objective, 8 to 10 count down to unlocking the next map, and 11 to 14 have their
    /// own messages. For example, Levels0 = 9 shows "Complete 2 more missions to unlock next
    /// Scene". The text changes only for indices 0 to 3.
    /// </summary>
    public void ObjectivesTextMode1()
    {
        if (CurrentScene == 0)
        {


            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                // Levels 8, 9 and 10 say 3, 2 and 1 remaining missions, so these strings must be
                // kept in step with the unlock rule if it changes.
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }          
            
            // A level above 14 on map 0 matches no branch, so the objective from the previous call
            // is shown again.
            ObjectiveText.text = StngObjective.ToString();
        }
        if (CurrentScene == 1)
        {

            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 2)
            {
                // Reached only when Levels1 is outside 0 to 14, for example 15; the mode saved for
                // map 1 then picks the endless or clear-area text.
                StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
            }
            else if (PlayerPrefs.GetInt("SMode_" + CurrentScene) == 3)
            {
                StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
            }
            ObjectiveText.text = StngObjective.ToString();
        }
        if (CurrentScene == 2)
        {

            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
	    else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 2)
        	{
            		StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
        	}
	    else if(PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3)
        	{
           		// Map 2 has the same mode fallback as map 1 for levels beyond 14; maps 0 and 3
           		// have none.
           		StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
	    }			
            ObjectiveText.text = StngObjective.ToString();
        }
        if (CurrentScene == 3)
        {

            if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 0)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 1)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 2)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 3)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 4)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 5)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 6)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 7)
            {
                StngObjective = "Kill Enimies in given Time To Complete Mission";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 8)
            {
                StngObjective = "Complete 3 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 9)
            {
                StngObjective = "Complete 2 more missions to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 10)
            {
                StngObjective = "You Are 1 step behind to unlock next Scene";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 11)
            {
                StngObjective = "Missions are getting Hard Now, Be carefull !!";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 12)
            {
                StngObjective = "You need to move & kill enimies Fast Now";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 13)
            {
                StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
            }
            else if (PlayerPrefs.GetInt("Levels" + CurrentScene) == 14)
            {
                StngObjective = "Final STage ...!!  ";
            }
            // Map 3 has no "SMode_" fallback, so a level above 14 here keeps the previous
            // objective text.
            ObjectiveText.text = StngObjective.ToString();
        }
    }
}
