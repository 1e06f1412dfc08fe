/*
 * Exercises the garage scene as a player would: each test starts fresh, sets PlayerPrefs keys or
 * presses garage buttons and touches by command strings, then reads the stored keys, which
 * numbered part objects are active, the car's yaw and the loaded scene. Keys set before entering
 * show what the garage applies on entry. The panel and turntable tests rely on a resting yaw of 30
 * degrees that the car turns away from and back to.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests : Play
{
	/// <summary>
	/// Unity reports eulerAngles in 0 to 360, so tests that expect angles below zero compare
	/// through Mathf.DeltaAngle.
	/// </summary>
	static float Yaw => Find("car").transform.eulerAngles.y;
	static bool Shown(string name) => Find(name).activeSelf;

	[Fact]
	public void EntryShowsTheStoredPartsPlateAndPaint()
	{
		PlayerPrefs.SetInt("spoiler", 3);
		PlayerPrefs.SetInt("jant", 2);
		PlayerPrefs.SetInt("egzoz", 1);
		PlayerPrefs.SetInt("renk", 7);
		PlayerPrefs.SetString("plaka", "34 AB 1");
		Run("press Garage");
		// Each stored index shows only the object with that number: spoiler 3 shows spoiler_3,
		// jant 2 shows rim_2 and egzoz 1 shows exhaust_1.
		Assert.Equal(new[] { false, false, true }, new[] { "spoiler_1", "spoiler_2", "spoiler_3" }.Select(Shown));
		Assert.Equal(new[] { false, true, false }, new[] { "rim_1", "rim_2", "rim_3" }.Select(Shown));
		Assert.Equal(new[] { true, false, false }, new[] { "exhaust_1", "exhaust_2", "exhaust_3" }.Select(Shown));
		Assert.Equal("34 AB 1", Find("plate").GetComponent<TextMesh>().text);
		// Stored renk 7 gives cyan, the seventh colour in the button order below, where the button
		// at index i stores i + 1.
		Assert.Equal(Color.cyan, Find("body").GetComponent<Renderer>().material.color);
	}

	[Theory]
	[InlineData("Renk", "b_renk", 60)]
	[InlineData("Spoyler", "b_spoyler", 150)]
	[InlineData("Jant", "b_jant", 90)]
	[InlineData("Egzoz", "b_egzoz", 180)]
	[InlineData("Plaka", "b_plaka", 180)]
	public void PanelTurnsTheCarOverTwoSecondsAndBackClosesIt(string panel, string name, float angle)
	{
		// The turntable test's 4.5 degrees a frame at 90 a second means 20 frames a second, so two
		// seconds is 40 frames. After 18 the yaw must lie strictly between 30 and the panel angle,
		// after 43 it must equal it, and 41 more bring it back to 30.
		Run("press Garage", "press " + panel, "wait 18");
		Assert.True(Shown(name));
		Assert.False(Shown("b_ana"));
		Assert.InRange(Mathf.DeltaAngle(30, Yaw), 1, Mathf.DeltaAngle(30, angle) - 1);
		Run("wait 25");
		Assert.Equal(angle, Yaw, 2);
		Run("press " + panel + "_back", "wait 41");
		Assert.False(Shown(name));
		Assert.True(Shown("b_ana"));
		Assert.Equal(30, Yaw, 2);
	}

	[Fact]
	public void EveryColourButtonStoresAndShowsItsColour()
	{
		string[] names = { "red", "white", "grey", "yellow", "blue", "black", "cyan", "magenta", "green" };
		Color[] colours = { Color.red, Color.white, Color.grey, Color.yellow, Color.blue, Color.black, Color.cyan, Color.magenta, Color.green };
		Run("press Garage", "press Renk");
		for (int i = 0; i < names.Length; i++)
		{
			Run("press Renk_" + names[i]);
			Assert.Equal(i + 1, PlayerPrefs.GetInt("renk"));
			Assert.Equal(colours[i], Find("body").GetComponent<Renderer>().material.color);
		}
	}

	[Theory]
	[InlineData("Spoyler", "spoiler", "spoiler", 0, 0)]
	[InlineData("Spoyler", "spoiler", "spoiler", 3, 3)]
	[InlineData("Jant", "jant", "rim", 0, 1)]
	[InlineData("Jant", "jant", "rim", 2, 3)]
	[InlineData("Egzoz", "egzoz", "exhaust", 0, 0)]
	[InlineData("Egzoz", "egzoz", "exhaust", 2, 2)]
	public void PartButtonStoresItsChoiceAndShowsOnlyThatPart(string panel, string key, string part, int button, int stored)
	{
		// Choosing the first button of every panel first gives a known start, so the assertions
		// show the new press replaced it. The data show jant storing the button index plus one,
		// while spoiler and egzoz store it unchanged. A stored 0 leaves all three parts hidden.
		Run("press Garage", "press " + panel, "press Spoyler_1", "press Jant_1", "press Egzoz_1");
		Run($"press {panel}_{button}");
		Assert.Equal(stored, PlayerPrefs.GetInt(key));
		for (int i = 1; i <= 3; i++) Assert.Equal(i == stored, Shown($"{part}_{i}"));
	}

	[Fact]
	public void PlateIsStoredOnConfirmAndNotOnCancel()
	{
		// Cancel stores nothing but keeps the typed text in the field, so the second visit's " 99"
		// appends to it and confirm stores 06 XY 99.
		Run("press Garage", "press Plaka", "type 06 XY", "press Plaka_ret");
		Assert.Equal("", PlayerPrefs.GetString("plaka"));
		Assert.False(Shown("b_plaka"));
		Run("press Plaka", "type  99", "press Plaka_onay");
		Assert.Equal("06 XY 99", PlayerPrefs.GetString("plaka"));
		Assert.Equal("06 XY 99", Find("plate").GetComponent<TextMesh>().text);
		Assert.True(Shown("b_ana"));
	}

	[Fact]
	public void TurntableTurnsWhileAFingerRestsOnASide()
	{
		// 90 degrees a second, 4.5 a frame, from the frame after the finger lands to the one it lifts in.
		Run("press Garage", "touch 1 1500 450", "wait 9");
		// The finger at x 1500 lowers the yaw: 9 frames give 30 - 40.5. Landing the finger at x
		// 100 adds one more step before the two cancel, giving 30 - 45. After the first finger
		// lifts, 10 frames of the second raise the yaw back to 30, and lifting it leaves one final
		// step, giving 34.5.
		Assert.Equal(30 - 9 * 4.5f, Mathf.DeltaAngle(0, Yaw), 2);
		Run("touch 2 100 450", "wait 9");
		Assert.Equal(30 - 10 * 4.5f, Mathf.DeltaAngle(0, Yaw), 2);
		Run("lift 1", "wait 10");
		Assert.Equal(30, Mathf.DeltaAngle(0, Yaw), 2);
		Run("lift 2", "wait 10");
		Assert.Equal(30 + 4.5f, Mathf.DeltaAngle(0, Yaw), 2);
	}

	[Fact]
	public void BackAndPlayLeaveTheGarage()
	{
		// Escape leaves the same way Back does, while Play opens level_select_new.
		Run("press Garage", "press Back");
		Assert.Equal("main_menu", Application.loadedLevelName);
		Run("press Garage", "key Escape");
		Assert.Equal("main_menu", Application.loadedLevelName);
		Run("press Garage", "press Play");
		Assert.Equal("level_select_new", Application.loadedLevelName);
	}
}
