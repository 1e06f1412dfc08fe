/*
 * Checks the main menu in both of its forms. The uGUI buttons are pressed by name, and the IMGUI
 * items are tapped at the rectangles drawn last frame. Showcase-car taps cycle the stored part
 * choices, a plate dialog types and saves text, and camera objects ease between spots. Opening
 * another scene leaves the menu, so tests call Program.Start to return before pressing the next
 * button. The IMGUI Play opens level_select, and the uGUI Play opens level_select_new.
 */
using Example;
using UnityEngine;
using Xunit;

public class MainMenuTests : Play
{
	[Fact]
	public void MenuButtonsOpenScenesAddressesAndQuit()
	{
		Assert.Contains("open https://www.facebook.com/", Run("press Face"));
		Assert.Contains("open market://details?id=com.examplestudio.modifiyelisahindriftvepark", Run("press Rate"));
		Assert.Contains("open market://details?id=com.examplestudio.realcarparking", Run("press Reklam"));
		Assert.Contains("open https://play.google.com/store/apps/developer", Run("press More"));
		Run("press Garage");
		Assert.Equal("garaj", Application.loadedLevelName);
		Program.Start();
		Run("press Play");
		Assert.Equal("level_select_new", Application.loadedLevelName);
		Program.Start();
		Run("press Quit");
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void PlayButtonsChooseControlsAndOpenScenes()
	{
		// IMGUI labels scale with the screen: the Garage text uses a font size of Screen.width /
		// 35.
		Assert.Equal(Screen.width / 35, Host.Drawn.Find(i => i.text == "Garage").fontSize);
		Assert.False(Drawn("Tilt"));
		TapGui("Controls");
		Assert.True(Drawn("Steering Wheel") && Drawn("Tilt"));
		TapGui("Tilt");
		// Tilt stores 2 and Steering Wheel stores 1 in denemeControl, and picking either closes
		// the choice list.
		Assert.Equal(2, PlayerPrefs.GetInt("denemeControl"));
		Assert.False(Drawn("Tilt"));
		TapGui("Controls");
		TapGui("Steering Wheel");
		Assert.Equal(1, PlayerPrefs.GetInt("denemeControl"));
		TapGui("Garage");
		Assert.Equal("garaj", Application.loadedLevelName);
		Program.Start();
		TapGui("Play");
		Assert.Equal("level_select", Application.loadedLevelName);
		Program.Start();
		TapGui("Quit");
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void PlayUiButtonsAnswerTaps()
	{
		// Two items read Rate, so the font-size filter picks the large one, sized Screen.width /
		// 16.
		Assert.Equal(Screen.width / 16, Host.Drawn.Find(i => i.text == "Rate" && i.fontSize > 45).fontSize);
		Assert.Contains("open market://details?id=com.examplestudio.sahinparketme", TapGui("Rate"));
		// The first Play and Quit items belong to the other layout, so index 1 taps the second of
		// each.
		TapGui("Play", 1);
		Assert.Equal("level_select", Application.loadedLevelName);
		Program.Start();
		TapGui("Quit", 1);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void ShowcaseCarStepsPartsFromTheStoredChoices()
	{
		PlayerPrefs.SetInt("spoiler", 2);
		PlayerPrefs.SetInt("jant", 4);
		// Each part tap steps its stored choice: spoiler 2 becomes 3, jant 4 wraps to 1, and an
		// unset egzoz goes from 0 to 1. The two body taps take renk from 0 to 2.
		Run("tap spoiler", "tap wheel_3", "tap exhaust", "tap body", "tap body");
		Assert.Equal(3, PlayerPrefs.GetInt("spoiler"));
		Assert.True(Find("sp3").activeSelf);
		Assert.False(Find("sp2").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("jant"));
		Assert.True(Find("jant1").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("egzoz"));
		Assert.True(Find("egzoz1").activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("renk"));
	}

	[Fact]
	public void PlateDialogTypesSavesAndCancels()
	{
		Run("tap plate");
		// An empty label matches only items with empty text, because the style check is skipped
		// for it; index 1 taps the second such item to focus typing.
		TapGui("", 1);
		// Twelve typed letters are cut to the first ten on the plate.
		Run("type ABCDEFGHIJKL", "wait 1");
		Assert.Equal("ABCDEFGHIJ", Find("plate").GetComponent<TextMesh>().text);
		TapGui("cross");
		Assert.Equal("", PlayerPrefs.GetString("plaka"));
		Assert.False(Drawn("ABCDEFGHIJ"));
		Run("tap plate");
		TapGui("", 1);
		Run("type ABCDEFGHIJ");
		TapGui("tick");
		Assert.Equal("ABCDEFGHIJ", PlayerPrefs.GetString("plaka"));
		Run("wait 1");
		Assert.DoesNotContain(Host.Drawn, i => i.kind == "box");
	}

	[Fact]
	public void RenkTouchAndCrownCyclePaint()
	{
		// Ten paint taps end on renk 1 (red), while six crown taps end on 2 (white), so the two
		// controls step through the paint values differently.
		for (int i = 0; i < 10; i++) Run("tap paint");
		Assert.Equal(1, PlayerPrefs.GetInt("renk"));
		Assert.Equal(Color.red, Find("body").GetComponent<Renderer>().material.color);
		Program.Start();
		for (int i = 0; i < 6; i++) Run("tap crown");
		Assert.Equal(2, PlayerPrefs.GetInt("renk"));
		Assert.Equal(Color.white, Find("body").GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void ShowroomTapEasesTheOrbitAndIntroEasesToItsSpot()
	{
		Vector3 start = Find("orbit").transform.position;
		Run("wait 5");
		Assert.Equal(start, Find("orbit").transform.position);
		// Nothing moves until the showroom tap. Five frames later the orbit yaw is only part of
		// the way to -30, and by twenty frames it has reached it. The orbit has also covered more
		// than half the distance to its spot, while the intro object sits at its spot facing 90
		// degrees.
		Run("tap showroom", "wait 5");
		Assert.InRange(Mathf.DeltaAngle(0, Find("orbit").transform.eulerAngles.y), -29, -1);
		Run("wait 15");
		Assert.Equal(-30, Mathf.DeltaAngle(0, Find("orbit").transform.eulerAngles.y), 2);
		Assert.True(Vector3.Distance(Find("orbit").transform.position, Find("orbit_spot").transform.position) < Vector3.Distance(start, Find("orbit_spot").transform.position) / 2);
		Assert.True(Vector3.Distance(Find("intro").transform.position, Find("intro_spot").transform.position) < 0.01f);
		Assert.Equal(90, Find("intro").transform.eulerAngles.y, 2);
	}
}

/// <summary>
/// Opens the plate dialog from the Plaka IMGUI item and checks that both tick and cross close it,
/// since no box item is drawn afterwards.
/// </summary>
public class PlakaButtonTests : Play
{
	[Fact]
	public void PlakaButtonOpensThePlateDialogUntilItIsClosed()
	{
		Assert.DoesNotContain(Host.Drawn, i => i.kind == "box");
		TapGui("Plaka");
		Run("wait 1");
		TapGui("", 1);
		Run("type 01 PL 42");
		TapGui("tick");
		Assert.Equal("01 PL 42", PlayerPrefs.GetString("plaka"));
		Run("wait 5");
		Assert.DoesNotContain(Host.Drawn, i => i.kind == "box");
		TapGui("Plaka");
		Run("wait 1");
		TapGui("cross");
		Run("wait 5");
		Assert.DoesNotContain(Host.Drawn, i => i.kind == "box");
	}
}
