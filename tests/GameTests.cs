/*
 * Plays the map Aztec under GameManager with the example's commands, after saving prefs that set
 * the mode in SMode_0 (1 mission, 2 endless, 3 clear area), the level in Levels0, sound, and the
 * high score. Each test checks panels, texts, timeScale, saved prefs, and the audio and ad lines
 * printed. Game time moves only in the frames that click, wait, kill and hit run, each 1/60 s
 * scaled by timeScale, so timer values follow from frame counts.
 */
using UnityEngine;
using Xunit;

public class GameTests : Scene
{
	[Fact]
	public void StartFreezesTimeOnTheObjectivePanelUntilItsPlayButton()
	{
		// With no Levels0 pref the level reads as 0: one enemy in 45 s.
		Load(Aztec, "SMode_0", 1);

		Assert.Equal("Kill 1 enemy in 45 Sec.", Game.StngObjectiveText.text);
		Assert.True(Game.ObjectivePanel.activeSelf);
		Assert.False(Game.Hud.activeSelf || Game.GamePlayUI.activeSelf || Game.RadarCamera.activeSelf);
		Assert.Equal(0, Time.timeScale);

		Run("click ObjectivePlayButton");

		Assert.False(Game.ObjectivePanel.activeSelf);
		Assert.True(Game.Hud.activeSelf && Game.GamePlayUI.activeSelf && Game.RadarCamera.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void MissionModeSetsTheLevelAndCompletesAtTheKillTarget()
	{
		// Level 5 gives seven enemies, 150 s, and the player at position 1, which is (20, 2, -2).
		Load(Aztec, "SMode_0", 1, "Levels0", 5, "sound", 1);
		Vector3 position = Game.PlayerPositions[1].transform.position;

		Assert.Equal("Kill 7 enemies in 2 Min and 30 Sec.", Game.StngObjectiveText.text);
		Assert.Equal("7", Game.totalEnimies.text);
		Assert.Equal((position.x, position.y, position.z), (Game.Player.transform.position.x, Game.Player.transform.position.y, Game.Player.transform.position.z));
		Assert.True(Game.Arr_Enemies[6].activeSelf);
		Assert.False(Game.Arr_Enemies[7].activeSelf);

		// A frame, 1 s, six frames, then 3 s: about 4.1 of the 150 s, shown as 02:25, with one
		// kill still to go.
		Run("click ObjectivePlayButton", "wait 1", "kill 6", "wait 3");
		Assert.Equal("02:25", Game.TimerText.text);
		Assert.False(Game.LevelCompletePanel.activeSelf);

		Run("kill 1", "wait 3.5");
		Assert.True(Game.LevelCompletePanel.activeSelf);
		Assert.Contains("[audio] MissionCompleteSound plays", Printed);
		Assert.Contains("[AdMob] interstitial shown", Printed);
		Assert.Equal(0, Time.timeScale);
	}

	[Theory]
	[InlineData("wait 46")]
	[InlineData("hit 99")]
	public void MissionFailsWhenTimeRunsOutOrHealthIsGone(string loss)
	{
		Load(Aztec, "SMode_0", 1, "sound", 1);

		// About 40 of the 45 s pass, before either loss.
		Run("click ObjectivePlayButton", "wait 40");
		Assert.False(Game.GameOverPanelMode1.activeSelf);

		// hit 99 takes the player from 100 to 1 hit point.
		Run(loss, "wait 3.5");
		Assert.True(Game.GameOverPanelMode1.activeSelf);
		Assert.Contains("[audio] MissionFailedSound plays", Printed);
		Assert.Equal(0, Time.timeScale);
	}

	[Theory]
	[InlineData("wait 43", true)]
	[InlineData("wait 46", false)]
	public void OnlyTheFirstOfWinAndLossShowsItsPanel(string wait, bool won)
	{
		Load(Aztec, "SMode_0", 1);

		// At about 43 s the kill beats the 45 s limit; at 46 s the loss comes first and the later
		// kill shows no win.
		Run("click ObjectivePlayButton", wait, "kill 1", "wait 4");

		Assert.Equal(won, Game.LevelCompletePanel.activeSelf);
		Assert.Equal(!won, Game.GameOverPanelMode1.activeSelf);
	}

	[Fact]
	public void EndlessModeRunsWavesAndSavesABeatenHighScore()
	{
		Load(Aztec, "SMode_0", 2, "HighScore", 2);
		Assert.True(Game.TargetCounterImageMode2.activeSelf && Game.ScoreImage.activeSelf);

		Run("click ObjectivePlayButton", "wait 3.4");
		Assert.True(Game.WaveImage.activeSelf && Game.SpawnerObject[0].activeSelf);
		Assert.Equal(" 1", Game.WaveText.text);

		// Area 0 ends at the first MaxObject entry, 3, and each kill adds 1 to CurrentScore.
		Run("kill 3");
		Assert.False(Game.SpawnerObject[0].activeSelf);
		Assert.Equal("3", Game.ScoreTextGamePlay.text);

		Run("wait 3.4");
		Assert.True(Game.SpawnerObject[1].activeSelf);
		Assert.Equal(" 2", Game.WaveText.text);

		// A score of 3 beats the saved 2.
		Run("hit 99", "wait 3.5");
		Assert.True(Game.NewImage.activeSelf && Game.GameOverPanelMode2.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("HighScore"));
		Assert.Equal("3", Game.HighScoreText.text);
		Assert.Equal("3", Game.YourScoreText.text);
	}

	[Fact]
	public void EndlessHighScoreTieKeepsTheOldScoreWithoutBadge()
	{
		Load(Aztec, "SMode_0", 2, "HighScore", 3);

		Run("click ObjectivePlayButton", "kill 3", "hit 99", "wait 3.5");

		Assert.True(Game.GameOverPanelMode2.activeSelf);
		Assert.False(Game.NewImage.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("HighScore"));
	}

	[Fact]
	public void EndlessAreasWrapFromTheLastToTheFirst()
	{
		Load(Aztec, "SMode_0", 2);

		// Areas 0 to 13 end at 3 to 16 kills.
		Run("click ObjectivePlayButton", "kill 133");
		// 3 + 4 + … + 16 = 133.
		Assert.Equal(14, Game.areaIndex);

		// Area 14 ends at 17 kills, and the index wraps to 0.
		Run("kill 17", "wait 3.4");
		Assert.Equal(0, Game.areaIndex);
		Assert.True(Game.SpawnerObject[0].activeSelf);
		Assert.Equal(" 1", Game.WaveText.text);
	}

	[Fact]
	public void ClearAreaWinsAtTwentyKillsAndUnlocksTheNextMap()
	{
		Load(Aztec, "SMode_0", 3);
		Assert.Equal("20", Game.totalEnimies.text);
		Assert.True(Game.Arr_Enemies_Mode3.activeSelf);

		Run("click ObjectivePlayButton", "kill 19");
		Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));

		// The twentieth kill wins and unlocks map 1; the later hit does not replace the win.
		Run("kill 1", "hit 99", "wait 3.5");
		Assert.Equal(1, PlayerPrefs.GetInt("SceneLock_1"));
		Assert.True(Game.LevelCompletePanel.activeSelf);
		Assert.False(Game.GameOverPanelMode1.activeSelf);
	}

	[Fact]
	public void ClearAreaHasNoTimerAndIsLostOnHealth()
	{
		Load(Aztec, "SMode_0", 3);

		Run("click ObjectivePlayButton", "wait 2");
		Assert.False(Game.GameOverPanelMode1.activeSelf);

		// The hit comes first, so the kills neither win nor unlock.
		Run("hit 99", "kill 20", "wait 3.5");
		Assert.True(Game.GameOverPanelMode1.activeSelf);
		Assert.False(Game.LevelCompletePanel.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
	}

	[Fact]
	public void PauseFreezesTimeAndResumeRunsIt()
	{
		Load(Aztec, "SMode_0", 1);
		// At timeScale 0, the two seconds of frames add no game time.
		Run("click ObjectivePlayButton", "click Pause", "wait 2");

		Assert.Equal(0, Time.timeScale);
		Assert.True(Game.PauseDialogue.activeSelf);
		// Well under a second of the 45 s was counted, so the timer shows 00:44.
		Assert.Equal("00:44", Game.TimerText.text);

		Run("click Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Game.PauseDialogue.activeSelf);
	}

	[Fact]
	public void NextSavesTheLevelAndRetryAndMainMenuLoadTheirScenes()
	{
		Load(Aztec, "SMode_0", 1, "Levels0", 3);

		// Level 3 becomes 4, which is short of unlocking map 1; SceneSelection loads at the end of
		// the click's frame.
		Run("click Next");
		Assert.Equal(4, PlayerPrefs.GetInt("Levels0"));
		Assert.Equal(0, PlayerPrefs.GetInt("SceneLock_1"));
		Assert.Equal("SceneSelection", Application.loadedLevelName);

		Load(Aztec);
		Run("click ObjectivePlayButton", "click Retry");
		// Two Loads and the Retry.
		Assert.Equal(3, Count("[scene] Aztec"));
		Assert.Equal(0, Time.timeScale);

		Run("click MainMenu");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(9, 1)]
	[InlineData(10, 0)]
	public void OnlyReachingLevelTenUnlocksTheNextMap(int level, int unlocked)
	{
		// Next from 9 reaches level 10 and unlocks the next map; Next from 10 does not.
		Load(Aztec, "SMode_0", 1, "Levels0", level);

		Run("click Next");

		Assert.Equal(unlocked, PlayerPrefs.GetInt("SceneLock_1"));
	}

	[Fact]
	public void NextAfterTheLastLevelReplaysIt()
	{
		// 14 is the last level, so Next keeps it.
		Load(Aztec, "SMode_0", 1, "Levels0", 14);

		Run("click Next");
		Load(Aztec);

		Assert.Equal(14, PlayerPrefs.GetInt("Levels0"));
		Assert.Equal("Kill 20 enemies in 4 Min and 0 Sec.", Game.StngObjectiveText.text);
	}

	[Fact]
	public void HealthSliderFollowsThePlayersHitPoints()
	{
		Load(Aztec, "SMode_0", 1);

		Run("click ObjectivePlayButton", "hit 30");

		Assert.Equal(70, Game.PlayerHP_Slider.value);
	}

	[Fact]
	public void EnemiesFartherThanTheDropoutDistanceAreHidden()
	{
		// Level 9 puts the player at (30, 3, -3), beyond 25 from all twelve enemies.
		Load(Aztec, "SMode_0", 1, "Levels0", 9);
		Renderer nearest = Game.Arr_Enemies[0].GetComponent<Renderer>();
		Renderer farthest = Game.Arr_Enemies[11].GetComponent<Renderer>();

		// One frame (1.2 rounds to 1), while time is still frozen.
		Run("wait 0.02");
		Assert.True(nearest.enabled);

		Run("click ObjectivePlayButton");
		Assert.False(nearest.enabled || farthest.enabled);

		// Enemy i stands at z = 2(i + 1), so from z = -5 enemy 9 is 25 away and enemy 10 is 27.
		Game.Player.transform.position = new Vector3(0, 0, -5);
		// A distance of exactly 25 still counts as near.
		Run("wait 0.02");
		Assert.True(nearest.enabled && Game.Arr_Enemies[9].GetComponent<Renderer>().enabled);
		Assert.False(Game.Arr_Enemies[10].GetComponent<Renderer>().enabled);
	}
}
