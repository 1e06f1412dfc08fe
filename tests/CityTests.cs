/*
 * Plays the city levels end to end through commands passed to Run, such as press, wait, touch,
 * move, lift, tilt and key, and through GUI taps. It then checks the loaded scene, the stored
 * PlayerPrefs, what was drawn, and static fields of the game's scripts. CityTests starts each
 * level the way a player does, by pressing Play and then the level's button. ControlChoiceTests
 * first picks a control mode in the main menu and then compares how the car's yaw reacts to the
 * wheel and to tilt.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CityTests : Play
{
	/// <summary>
	/// Car and Shown look the object up again on every use rather than holding a reference, so they
	/// still work after Restart or Next_Level loads the scene again.
	/// </summary>
	static Transform Car => Find("car").transform;
	static bool Shown(string name) => Find(name).activeInHierarchy;

	/// <summary>
	/// The star stored for level n - 1 unlocks button n, as the finish test shows: after
	/// levelStar_2 is stored, button 3 has no lock. For example, Level(4) writes levelStar_3 = 1
	/// before pressing Play and then 4.
	/// </summary>
	static void Level(int n)
	{
		PlayerPrefs.SetInt("levelStar_" + (n - 1), 1);
		Run("press Play", "press " + n);
	}

	/// <summary>Drives the 8 m to the placeholder finish and stops there.</summary>
	static void DriveToFinish() => Run("press Gaz", "wait 28", "press Gaz_Cek", "press Fren", "wait 30", "press Fren_Cek");

	[Fact]
	public void LevelSpawnsItsLayoutAndTheCarShowsTheStoredLook()
	{
		// The stored choices are counted from 1: spoiler 2 shows spoiler_2, jant 3 shows rim_3 and
		// egzoz 1 shows exhaust_1, which the three Select asserts below check in order; renk 4
		// gives yellow.
		PlayerPrefs.SetInt("spoiler", 2);
		PlayerPrefs.SetInt("jant", 3);
		PlayerPrefs.SetInt("egzoz", 1);
		PlayerPrefs.SetInt("renk", 4);
		PlayerPrefs.SetString("plaka", "35 KZ 7");
		Level(4);
		Assert.Equal(new Vector3(397, 78, -399), Car.position);
		Assert.Equal(0, Mathf.DeltaAngle(0, Car.eulerAngles.y), 2);
		Assert.Single(Host.SceneObjects, g => g.name.StartsWith("lvl"));
		Assert.Equal("lvl4(Clone)", Find("Finish_2").transform.parent.name);
		// Finish_2 sits 8 along +z from the car's spawn at (397, 78, -399), straight ahead at yaw
		// 0, which is the 8 m that DriveToFinish covers.
		Assert.Equal(new Vector3(397, 78, -391), Find("Finish_2").transform.position);
		Assert.Equal(new[] { false, true, false }, new[] { "spoiler_1", "spoiler_2", "spoiler_3" }.Select(Shown));
		Assert.Equal(new[] { false, false, true }, new[] { "rim_1", "rim_2", "rim_3" }.Select(Shown));
		Assert.Equal(new[] { true, false, false }, new[] { "exhaust_1", "exhaust_2", "exhaust_3" }.Select(Shown));
		Assert.Equal(Color.yellow, Find("car").GetComponent<Renderer>().material.color);
		Assert.Equal("35 KZ 7", Find("plate").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void TimerCountsDownFromTheLevelTimeAndEndsTheRunAtZero()
	{
		Level(5);
		Assert.Equal("50", Find("time").GetComponent<Text>().text);
		Run("wait 100");
		Assert.Equal("45", Find("time").GetComponent<Text>().text);
		// Worked through: the display shows 50 at the start and 45 after 100 waits, which gives 20
		// waits per second, so the 50 seconds run out after 1000 waits. 998 is just short of that,
		// and 2 more reach zero.
		Run("wait 898");
		Assert.False(Shown("gameover_panel"));
		Run("wait 2");
		Assert.True(Shown("gameover_panel"));
		Assert.False(Shown("controls"));
		Assert.False(timer.zamanDevam);
	}

	[Fact]
	public void PedalsMoveSlowAndStopTheCar()
	{
		Level(1);
		Run("press Gaz", "wait 20");
		float x = Car.position.x, speed = Car.GetComponent<Rigidbody>().velocity.magnitude;
		Assert.True(x > 174 && speed > 4);
		Run("press Gaz_Cek", "wait 10");
		float rolled = Car.GetComponent<Rigidbody>().velocity.magnitude;
		// After the gas is released the car coasts: it keeps some speed but loses at least 0.5 in
		// 10 waits.
		Assert.InRange(rolled, 0.1f, speed - 0.5f);
		Run("press ElFren", "wait 5");
		Assert.Equal(0, Car.GetComponent<Rigidbody>().velocity.magnitude);
		Run("press ElFren_Cek", "press Gaz", "wait 10", "press Gaz_Cek", "press Fren");
		Assert.True(Shown("stop_light"));
		Run("wait 10");
		Assert.Equal(0, Car.GetComponent<Rigidbody>().velocity.magnitude);
		// The level 1 car faces +X (yaw 90, as the control tests check), so driving straight and
		// braking leave z at its spawn value.
		Assert.Equal(-299, Car.position.z, 2);
	}

	[Fact]
	public void WheelTurnsTheCarAndSpringsBackWhenLifted()
	{
		Level(1);
		Run("press Gaz", "wait 10", "touch 1 212 350", "move 1 350 205", "wait 10");
		// The drawn wheel turns opposite in sign to wheelAngle: this drag gives a wheelAngle of
		// -90, and the item drawn as wheel reports 90.
		Assert.Equal(-90, CarExternalInput.wheelAngle, 2);
		Assert.Equal(90, Host.Drawn.Single(i => i.text == "wheel").angle, 2);
		Assert.True(Car.eulerAngles.y > 91);
		Run("lift 1", "wait 10");
		Assert.Equal(0, CarExternalInput.wheelAngle);
	}

	[Fact]
	public void KameraCyclesCamerasWhichFollowTheCarAndTheArrowPointsAtTheFinish()
	{
		Level(1);
		Run("press Gaz", "wait 40");
		Assert.Equal("camera_0", Camera.main.name);
		Vector3 behind = Car.position - Car.forward * 10;
		// camera_0 is compared only on the ground plane, within 3 of the point 10 behind the car,
		// and separately must be more than 3 above the car.
		Assert.True(Vector3.Distance(new Vector3(behind.x, 0, behind.z), new Vector3(Camera.main.transform.position.x, 0, Camera.main.transform.position.z)) < 3);
		Assert.True(Camera.main.transform.position.y > Car.position.y + 3);
		Run("press Kamera");
		Assert.Equal("camera_1", Camera.main.name);
		Run("press Kamera");
		Assert.Equal("camera_2", Camera.main.name);
		Run("press Kamera");
		Assert.Equal("camera_0", Camera.main.name);
		Transform arrow = Find("arrow").transform;
		Vector3 toFinish = (Find("Finish_2").transform.position - arrow.position).normalized;
		// Unit vectors within 0.01 of each other mean the arrow faces Finish_2 almost exactly.
		Assert.True(Vector3.Distance(arrow.forward, toFinish) < 0.01f);
	}

	[Fact]
	public void CrashIntoEngelEndsTheRun()
	{
		Level(1);
		Run("press Gaz", "wait 60");
		Assert.True(collision_detect.gameOver);
		Assert.True(Shown("gameover_panel"));
		Assert.False(Shown("controls"));
		Assert.False(timer.zamanDevam);
		Assert.Equal(0, CarMain.gaz);
	}

	[Theory]
	[InlineData("engel_1", "Untagged", true)]
	[InlineData("van", "TrafficCar", true)]
	[InlineData("wall", "Untagged", false)]
	public void OnlyObstaclesAndTrafficEndTheRun(string name, string tag, bool ends)
	{
		Level(1);
		GameObject other = new GameObject(name) { tag = tag };
		other.transform.position = Car.position + Car.forward * 3;
		other.AddComponent<Collider>();
		Run("press Gaz", "wait 25");
		Assert.Equal(ends, Shown("gameover_panel"));
	}

	[Fact]
	public void StoppingAtTheFinishStoresStarsByTimeLeftAndUnlocksTheNextLevel()
	{
		Level(2);
		// Waiting 400 before driving uses up enough of the level time that the stars drop to two.
		Run("wait 400");
		DriveToFinish();
		Assert.True(Shown("finish_panel"));
		Assert.False(Shown("controls"));
		Assert.Equal(2, PlayerPrefs.GetInt("levelStar_2"));
		Assert.True(Shown("star2"));
		Assert.False(Shown("star3"));
		// The stars are checked after a further 40 waits, once their scale tweens are done and
		// star2 is back at scale one.
		Run("wait 40");
		Assert.Equal(new[] { true, true, false }, new[] { "star1", "star2", "star3" }.Select(s => Find(s).GetComponent<Image>().enabled));
		Assert.Equal(Vector3.one, Find("star2").transform.localScale);
		Run("press LevelSelect");
		Assert.Equal("stars_2", Find("2").GetComponentInChildren<Image>().sprite.name);
		// These asserts use Object's bool conversion: a missing lock_levels is null and converts
		// to false. So button 3 carries no lock, while button 4 still does.
		Assert.False(Find("3").GetComponentInChildren<lock_levels>());
		Assert.True(Find("4").GetComponentInChildren<lock_levels>());
	}

	[Fact]
	public void ButtonsRestartGoOnAndLeave()
	{
		Level(3);
		Run("press Gaz", "wait 60", "press Restart");
		Assert.Equal("TheCity", Application.loadedLevelName);
		Assert.Equal("lvl3(Clone)", Find("Finish_2").transform.parent.name);
		Assert.False(Shown("gameover_panel"));
		DriveToFinish();
		Run("press Next_Level");
		Assert.Equal("lvl4(Clone)", Find("Finish_2").transform.parent.name);
		Assert.True(levels_button.level4 && !levels_button.level3);
		Run("press Gaz", "wait 60", "press Ana_Menu");
		Assert.Equal("main_menu", Application.loadedLevelName);
		// Level 40 is followed by no level, so Next_Level opens level_select_new instead.
		Level(40);
		DriveToFinish();
		Run("press Next_Level");
		Assert.Equal("level_select_new", Application.loadedLevelName);
		Level(1);
		Run("key Escape");
		Assert.Equal("level_select_new", Application.loadedLevelName);
		Run("press 1", "press Gaz", "wait 60", "press LevelSelect");
		Assert.Equal("level_select_new", Application.loadedLevelName);
	}
}

public class ControlChoiceTests : Play
{
	/// <summary>
	/// DeltaAngle maps the 0 to 360 yaw into -180 to 180, so a car facing +X reads exactly 90.
	/// </summary>
	static float Yaw => Mathf.DeltaAngle(0, Host.SceneObjects.First(g => g.name == "car").transform.eulerAngles.y);

	[Fact]
	public void TiltChoiceHidesTheWheelAndSteersByTilt()
	{
		TapGui("Controls");
		TapGui("Tilt");
		Run("press Play", "press 1", "press Gaz", "wait 10");
		Assert.DoesNotContain(Host.Drawn, i => i.text == "wheel");
		Run("touch 1 212 350", "move 1 350 205", "wait 5");
		// In tilt mode a wheel drag leaves the yaw at exactly 90, and only the later tilt turns
		// the car.
		Assert.Equal(90, Yaw, 2);
		Run("lift 1", "tilt 0.5", "wait 5");
		Assert.True(Yaw > 90.5f);
	}

	[Fact]
	public void WheelChoiceDrawsTheWheelAndIgnoresTilt()
	{
		TapGui("Controls");
		TapGui("Steering Wheel");
		Run("press Play", "press 1", "press Gaz", "tilt 0.5", "wait 10");
		Assert.Contains(Host.Drawn, i => i.text == "wheel");
		// With the wheel chosen, the tilt of 0.5 leaves the yaw at 90, while the same drag that
		// tilt mode ignores does turn the car.
		Assert.Equal(90, Yaw, 2);
		Run("touch 1 212 350", "move 1 350 205", "wait 5");
		Assert.True(Yaw > 90.5f);
	}
}
