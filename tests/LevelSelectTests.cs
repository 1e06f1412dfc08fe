using System.Linq;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelSelectTests
{
	static GameObject Find(string name) => Host.SceneObjects.First(g => g.name == name);

	[Fact]
	public void LevelButtonSetsOnlyItsFlagShowsLoadingAndLoadsTheCity()
	{
		PlayerPrefs.DeleteAll();
		Program.Start();
		PlayerPrefs.SetInt("levelStar_6", 2);
		Program.Run("press Play");
		Assert.Equal("level_select_new", Application.loadedLevelName);
		Program.Press("7");
		Assert.True(levels_button.level7);
		Assert.False(levels_button.level6 || levels_button.level8 || levels_button.level1);
		Assert.True(Find("loading").activeSelf);
		Host.Frame();
		Assert.Equal("TheCity", Application.loadedLevelName);
	}
}
