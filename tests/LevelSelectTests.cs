/*
 * Drives the level select scene. Level buttons set static flags on levels_button and show a
 * loading object, and the city scene loads one frame later. Each levelStar_N value picks that
 * button's star sprite and decides whether button N + 1 stays locked.
 */
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests : Play
{
	[Fact]
	public void LevelButtonSetsOnlyItsFlagShowsLoadingAndLoadsTheCity()
	{
		// Two stars on level 6 are what unlock button 7 here.
		PlayerPrefs.SetInt("levelStar_6", 2);
		Run("press Play");
		Program.Press("7");
		Assert.True(levels_button.level7);
		Assert.False(levels_button.level6 || levels_button.level8 || levels_button.level1);
		Assert.True(Find("loading").activeSelf);
		// The load happens only on the next frame, so the loading object can be seen before the
		// scene changes.
		Host.Frame();
		Assert.Equal("TheCity", Application.loadedLevelName);
	}

	[Fact]
	public void LockStaysUntilThePreviousLevelHasStarsAndCoversTheButton()
	{
		PlayerPrefs.SetInt("levelStar_1", 3);
		Run("press Play");
		Assert.False(Find("2").GetComponentInChildren<lock_levels>());
		Assert.True(Find("3").GetComponentInChildren<lock_levels>());
		// With no stars saved for level 2, the lock on button 3 catches the press, so no flag is
		// set and no scene loads.
		Assert.Contains("button 3 is covered by lock", Run("press 3"));
		Assert.Equal("level_select_new", Application.loadedLevelName);
		Assert.False(levels_button.level3);
	}

	[Fact]
	public void StarsImageShowsTheSavedCount()
	{
		PlayerPrefs.SetInt("levelStar_4", 2);
		Run("press Play");
		Assert.Equal("stars_2", Find("4").GetComponentInChildren<Image>().sprite.name);
		Assert.Equal("stars_0", Find("5").GetComponentInChildren<Image>().sprite.name);
	}

	[Fact]
	public void BackKeyOpensTheMainMenuAndQuitsFromIt()
	{
		Run("press Play", "key Escape");
		Assert.Equal("main_menu", Application.loadedLevelName);
		Assert.False(Host.QuitRequested);
		Assert.Contains("quit", Run("key Escape"));
		Assert.True(Host.QuitRequested);
	}
}
