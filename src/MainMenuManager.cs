/*
 * Drives the main menu. It restores the music and sound toggles from PlayerPrefs and shows the
 * gift button while a rewarded video ad is ready. It also routes button clicks by name. Pressing
 * Play starts a chain of coroutines: after a short wait an interstitial is shown, then the loading
 * panel appears and EnumLoadingDelay advances the slider until it is full and loads the
 * SceneSelection scene. The Loading flag is shared by Start, the coroutines and the final scene
 * load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.Advertisements;
public class MainMenuManager : MonoBehaviour
{
	//----------MAIN MENU PANEL----------//
	public GameObject SettingPanel, LoadingPanel,GiftBtn;
	public Toggle MusicTgl, SoundTgl;
	public AudioSource MainBgSound, BtnClickSound;
	//----------LOADING PANEL---------//
	public Slider LoadingSlider;
	/// <summary>
	/// Set true in Start, it gates the loading coroutines and is cleared once the scene load is
	/// requested.
	/// </summary>
	public bool Loading;
	private void Awake()
	{
		// GetInt returns 0 for a missing key, so on first launch "first_time" is absent and both
		// sound and music are stored as on (1).
		if (PlayerPrefs.GetInt("first_time") == 0)
		{
			PlayerPrefs.SetInt("sound", 1);
			PlayerPrefs.SetInt("music", 1);
			PlayerPrefs.SetInt("first_time", 1);
		}
		// These checks only act in build index 0, and the block below sets the same toggles again
		// and also starts or stops the background music.
		CheckSoundToggle();
		CheckMusicToggle();
	
	 	if (PlayerPrefs.GetInt("music") == 1)
		{
			MusicTgl.isOn = true;
			MainBgSound.Play();
		}
		else
		{
			MusicTgl.isOn = false;
			MainBgSound.Stop();
		}
		if (PlayerPrefs.GetInt("sound") == 1)
		{
            SoundTgl.isOn = true;
		}
		else
		{
			SoundTgl.isOn = false;
		}
	}
	
	private void CheckMusicToggle()
	{
		if (PlayerPrefs.GetInt("music") == 1)
		{
			if (Application.loadedLevel == 0)
			{
				MusicTgl.isOn = true;
			}
		}
		else
		{
			if (Application.loadedLevel == 0)
			{
				MusicTgl.isOn = false;
			}
		}
	}
	
	private void CheckSoundToggle()
	{
		if (PlayerPrefs.GetInt("sound") == 1)
		{
			if (Application.loadedLevel == 0)
			{
                SoundTgl.isOn = true;
			}
		}
		else
		{
			if (Application.loadedLevel == 0)
			{
				SoundTgl.isOn = false;
			}
		}
	}
	/// <summary>
	/// Stores the toggle state as 1 or 0 and plays or pauses the background music to match.
	/// </summary>
	public void ToggleMusic()
	{
		if (MusicTgl.isOn)
		{
			PlayerPrefs.SetInt("music", 1);
            MainBgSound.Play();
		}
		else
		{
            PlayerPrefs.SetInt("music", 0);
			MainBgSound.Pause();
		}
	}
	
	public void ToggleSound()
	{
		if (SoundTgl.isOn)
		{
			PlayerPrefs.SetInt("sound", 1);
			BtnClickSound.Play();
		}
		else
		{
            PlayerPrefs.SetInt("sound", 0);
			BtnClickSound.Pause();
		}
	}
	
	//=====================================MENU PANEL START=====================================//
	private void Start()
	{
		Time.timeScale = 1;
		Loading=true;
        GameObject.Find("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestBanner();
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID",false);
        TappxManagerUnity.instance.loadInterstitial();
		
	}
	void Update () {
		// The slider fills by elapsed seconds from Start on, even before Play is pressed: after 3
		// seconds in the menu the value is already 3, clamped by the Slider to its maxValue.
		LoadingSlider.value +=Time.deltaTime;
		if (Advertisement.IsReady("rewardedVideo"))
        {
           GiftBtn.SetActive(true);
        }
		else
			GiftBtn.SetActive(false);

	}
	
	/// <summary>
	/// Each name is tested by a separate if, so a name matching none does nothing, and the click
	/// sound plays only when the "sound" preference is 1.
	/// </summary>
	public void ButtonClick_Event(string name)
	{
		if (name == "Play")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			LoadingFun();
		}

		if (name == "RateUS")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.modernstrike.terrorist.attack");
		}

		if (name == "MoreGames")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		}

		if (name == "Setting")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			SettingPanel.SetActive(true);
		}

		if (name == "Close")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			SettingPanel.SetActive(false);
		}
		if (name == "GiftBtn")
		{
			if (PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			ShowRewardedAd();
		}
	}
	
	public void ShowRewardedAd()
    {
        Debug.Log(Advertisement.IsReady("rewardedVideo"));
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // HandleShowResult only logs the outcome, so nothing is granted when the ad finishes.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");

                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");

                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");

                break;
        }
    }
	
	
	public void LoadingFun()
	{
		StartCoroutine(loadads());
	}
	public IEnumerator loadads()
	{
        // The two waits put the loading panel about 2 seconds after Play, with the interstitial
        // shown between them.
        yield return new WaitForSeconds(1.5f);
        TappxManagerUnity.instance.interstitialShow();
		yield return new WaitForSeconds(0.5f);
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
	/// Each call waits about 0.01 s, adds one frame's deltaTime, then starts a new coroutine
	/// through LoadingDelayEM instead of looping. When the value lands within 0.05 above the random
	/// whole number, for example 2.03 with rand 2, it stalls one extra second.
	/// </summary>
	public IEnumerator EnumLoadingDelay()
	{ 
		if (Loading)
		{
			if (LoadingSlider.value < LoadingSlider.maxValue)
			{
				// Random.Range with int arguments excludes the upper bound, so rand is 1, 2 or 3.
				int rand = Random.Range(1, 4);
				yield return new WaitForSeconds(0.01f);
				LoadingSlider.value += Time.deltaTime;
				Debug.Log("loading active");
				if ((LoadingSlider.value >= rand) && (LoadingSlider.value <= (rand + 0.05f)))
				{
					yield return new WaitForSeconds(1f);
				}
				LoadingDelayEM();
			}
			// The isLoadingLevel and Loading checks stop later coroutine instances that also find
			// the slider full from requesting the scene a second time.
			if ((LoadingSlider.value >= LoadingSlider.maxValue) && (!Application.isLoadingLevel)&& Loading)
			{
				Application.LoadLevel("SceneSelection");
				Loading = false;
			}
		}
	}
}
