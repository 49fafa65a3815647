/*
 * Plays the map selection under SceneManager. SceneNumber sets the shown map (0 Aztec, 1 Dust, 2
 * Nuke, 3 Vertigo, as registered), SceneLock_n marks map n unlocked, Levelsn holds its mission
 * level, and SMode_0 receives the mode. The tests check which map, lock and arrow objects are
 * active, the objective texts, whether Play is interactable, and the lines printed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneSelectionTests : Scene
{
	[Fact]
	public void StartShowsTheSavedUnlockedMapWithPlayNotInteractableAndTheAds()
	{
		// There is no SceneLock_0 pref, yet Start is expected to save it as 1.
		Load(SceneSelection, "SceneNumber", 2, "SceneLock_2", 1);

		Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_0"));
		Assert.Equal("  Nuke", Selection.SceneNameText.text);
		Assert.True(Selection.SceneArray[2].activeSelf && Selection.SceneUnLockArray[2].activeSelf);
		Assert.False(Selection.SceneArray[0].activeSelf || Selection.SceneLockArray[2].activeSelf);
		Assert.True(Selection.ObjectivePanel.activeSelf);
		Assert.False(Selection.PlayButton.GetComponent<Button>().interactable);
		// The parameterless Unity Ads Show uses the video placement.
		Assert.Contains("[Unity Ads] video shown", Printed);
		Assert.Contains("[AdMob] interstitial requested", Printed);
	}

	[Fact]
	public void LockedMapShowsItsLockAndNoObjectivePanel()
	{
		// With no SceneLock_1 pref, map 1 is locked.
		Load(SceneSelection, "SceneNumber", 1);

		Assert.True(Selection.SceneLockArray[1].activeSelf);
		Assert.False(Selection.SceneUnLockArray[1].activeSelf);
		Assert.False(Selection.ObjectivePanel.activeSelf);
	}

	[Fact]
	public void NextShowsTheNextMapInMissionMode()
	{
		Load(SceneSelection, "SceneLock_1", 1);

		// After Mode2 and then Next, the mode text is back to Mission Mode and Play is not
		// interactable.
		Run("click Mode2", "click Next");

		Assert.Equal(1, PlayerPrefs.GetInt("SceneNumber"));
		Assert.Equal("  Dust", Selection.SceneNameText.text);
		Assert.True(Selection.SceneArray[1].activeSelf && Selection.SceneUnLockArray[1].activeSelf);
		Assert.False(Selection.SceneArray[0].activeSelf);
		Assert.True(Selection.ObjectivePanel.activeSelf);
		Assert.Equal("Mission Mode", Selection.ModeNameText.text);
		Assert.True(Selection.ObjectiveLevelText.activeSelf);
		Assert.True(Selection.PreviousButton.activeSelf);
		Assert.False(Selection.PlayButton.GetComponent<Button>().interactable);
	}

	[Fact]
	public void ArrowsHideAtTheFirstAndLastMap()
	{
		Load(SceneSelection);
		Assert.False(Selection.PreviousButton.activeSelf);

		// The fourth Next passes through Click, which checks only Play; the scene stays at map 3.
		Run("click Next", "click Next", "click Next", "click Next");
		Assert.Equal(3, PlayerPrefs.GetInt("SceneNumber"));
		Assert.Equal("Vertigo", Selection.SceneNameText.text);
		Assert.False(Selection.NextButton.activeSelf);
		Assert.True(Selection.PreviousButton.activeSelf);

		// Four Prevs from 3 reach 0, and Play is not interactable despite the Mode1 choice.
		Run("click Mode1", "click Prev", "click Prev", "click Prev", "click Prev");
		Assert.Equal(0, PlayerPrefs.GetInt("SceneNumber"));
		Assert.False(Selection.PlayButton.GetComponent<Button>().interactable);
		Assert.True(Selection.NextButton.activeSelf);
		Assert.False(Selection.PreviousButton.activeSelf);
	}

	[Fact]
	public void LevelDisplayFollowsTheSavedLevelOfTheMap()
	{
		Load(SceneSelection, "SceneNumber", 1, "SceneLock_1", 1, "Levels1", 12);

		// One frame (1.2 rounds to 1); the slider's maximum is 15.
		Run("wait 0.02");

		Assert.Equal(12, Selection.Level_Slider2.value);
		Assert.Equal("12", Selection.LevelNumberText.text);
		Assert.Equal("You need to move & kill enimies Fast Now", Selection.ObjectiveText.text);
	}

	[Theory]
	[InlineData(7, "Kill Enimies in given Time To Complete Mission")]
	[InlineData(8, "Complete 3 more missions to unlock next Scene")]
	[InlineData(9, "Complete 2 more missions to unlock next Scene")]
	[InlineData(10, "You Are 1 step behind to unlock next Scene")]
	public void MissionObjectiveCountsDownToTheNextMap(int level, string objective)
	{
		// Below level 8 the generic line shows; from 8 the count falls 3, 2, then one step at 10.
		Load(SceneSelection, "Levels0", level);

		Assert.Equal(objective, Selection.ObjectiveText.text);
	}

	[Theory]
	[InlineData("Mode1", 1, "Mission Mode", "Kill Enimies in given Time To Complete Mission", true)]
	[InlineData("Mode2", 2, "EndLess Mode", "Kill maximum waves of Enimies and Beat Your HighScore", false)]
	[InlineData("Mode3", 3, "   Clear Area", "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission", false)]
	public void ModeButtonSavesTheModeAndShowsItsObjective(string button, int mode, string name, string objective, bool levelLine)
	{
		Load(SceneSelection);

		// SMode_0 is the key the game tests save to set a map's mode.
		Run("click " + button);

		Assert.Equal(mode, PlayerPrefs.GetInt("SMode_0"));
		Assert.Equal(name, Selection.ModeNameText.text);
		Assert.Equal(objective, Selection.ObjectiveText.text);
		Assert.Equal(levelLine, Selection.ObjectiveLevelText.activeSelf);
		Assert.True(Selection.PlayButton.GetComponent<Button>().interactable);
	}

	[Fact]
	public void PlayShowsTheInterstitialAndLoadsTheSelectedMapOnce()
	{
		Load(SceneSelection, "SceneNumber", 1, "SceneLock_1", 1);
		GameObject panel = Selection.LoadingPanel;

		// Play is not interactable without a mode, so Click returns before any frame.
		Run("click Play");
		Assert.Equal("SceneSelection", Application.loadedLevelName);

		Run("click Mode1", "click Play");
		Assert.Contains("[AdMob] interstitial shown", Printed);
		Assert.True(panel.activeSelf);

		// 1020 frames pass, and Dust is printed once.
		Run("wait 17");
		Assert.Equal("Dust", Application.loadedLevelName);
		Assert.Equal(1, Count("[scene] Dust"));
	}

	[Fact]
	public void BackLoadsTheMainMenu()
	{
		Load(SceneSelection);

		// The main menu loads at the end of the click's frame.
		Run("click Back");

		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
