/*
 * Plays the main menu under MainMenuManager and checks the first-start defaults and the kept
 * settings, the music and sound toggles, the setting panel, the store links, the gift video, and
 * the timed Play sequence into scene selection. The checks go through the script's fields, the
 * saved prefs, and the lines that the audio, ad and URL code prints.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : Scene
{
	[Fact]
	public void FirstStartSavesSoundAndMusicOnAndStartsTheAds()
	{
		// No prefs at all, so this is a first start.
		Load(MainMenu);

		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.Equal(1, PlayerPrefs.GetInt("first_time"));
		Assert.True(Menu.MusicTgl.isOn && Menu.SoundTgl.isOn);
		Assert.True(Menu.MainBgSound.isPlaying);
		Assert.Contains("[AdMob] banner shown", Printed);
		Assert.Contains("[Tappx] interstitial loaded", Printed);
	}

	[Fact]
	public void LaterStartKeepsTheSavedSettings()
	{
		Load(MainMenu, "first_time", 1, "music", 0, "sound", 0);

		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		Assert.False(Menu.MusicTgl.isOn || Menu.SoundTgl.isOn);
		Assert.False(Menu.MainBgSound.isPlaying);
	}

	[Fact]
	public void MusicTogglePausesAndPlaysTheBackgroundMusic()
	{
		Load(MainMenu);

		Run("toggle Music");
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		Assert.False(Menu.MainBgSound.isPlaying);
		Assert.Contains("[audio] MainBgSound pauses", Printed);

		Run("toggle Music");
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.True(Menu.MainBgSound.isPlaying);
	}

	[Fact]
	public void SoundToggleOffSilencesTheClicks()
	{
		Load(MainMenu);

		// Sound is off, so none of the three clicks plays the click sound.
		Run("toggle Sound", "click Setting", "click RateUS", "click Close");

		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		Assert.DoesNotContain("[audio] BtnClickSound plays", Printed);

		Run("toggle Sound", "click Setting");
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		// Counted over the whole output, so both plays come from this second run.
		Assert.Equal(2, Count("[audio] BtnClickSound plays"));
	}

	[Fact]
	public void SettingOpensAndCloseClosesTheSettingPanel()
	{
		Load(MainMenu);

		Run("click Setting");
		Assert.True(Menu.SettingPanel.activeSelf);

		Run("click Close");
		Assert.False(Menu.SettingPanel.activeSelf);
	}

	[Fact]
	public void RateUsAndMoreGamesOpenTheirStorePages()
	{
		Load(MainMenu);

		Run("click RateUS", "click MoreGames");

		Assert.Contains("[url] https://play.google.com/store/apps/details?id=", Printed);
		Assert.Contains("[url] https://play.google.com/store/apps/developer?id=", Printed);
	}

	[Fact]
	public void GiftShowsTheRewardedVideoAndLogsTheResult()
	{
		Load(MainMenu);

		// Six frames pass before the gift button shows.
		Run("wait 0.1");
		Assert.True(Menu.GiftBtn.activeSelf);

		Run("click GiftBtn");
		Assert.Contains("[Unity Ads] rewardedVideo shown", Printed);
		// Debug.Log writes to standard error, which the base class captures too.
		Assert.Contains("The ad was successfully shown.", Printed);
	}

	[Fact]
	public void PlayShowsTheInterstitialThenTheLoadingBarThenSceneSelectionOnce()
	{
		Load(MainMenu);
		// Kept in locals because Menu casts Scenes.Script, which is a SceneManager once scene
		// selection loads.
		Slider bar = Menu.LoadingSlider;
		GameObject panel = Menu.LoadingPanel;

		// After 84 frames there is no interstitial yet; by 1.6 s it shows, and the loading panel
		// follows by 2.1 s.
		Run("click Play", "wait 1.4");
		Assert.DoesNotContain("[Tappx] interstitial shown", Printed);

		Run("wait 0.2");
		Assert.Contains("[Tappx] interstitial shown", Printed);
		Assert.False(panel.activeSelf);

		Run("wait 0.5");
		Assert.True(panel.activeSelf);

		Run("wait 8");
		Assert.Equal(bar.maxValue, bar.value);
		Assert.Equal("SceneSelection", Application.loadedLevelName);
		Assert.Equal(1, Count("[scene] SceneSelection"));
	}
}
