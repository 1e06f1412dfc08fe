// Builds the game's scenes in code, as Unity would load them from its scene files: each script
// sits where its fields and names say it belongs, with its public fields wired. The art is
// missing, so meshes are blank boxes, textures and sprites blank placeholders.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
	/// <summary>A uGUI button: a click calls the handler on its target, if its panel is active
	/// and no overlay (such as a level's lock) covers it.</summary>
	public class Button : MonoBehaviour
	{
		/// <summary>
		/// Program.Press looks up handler as a public method on the runtime type of this script and
		/// invokes it with no arguments, so every handler name wired below must be a public
		/// parameterless method of its target.
		/// </summary>
		public MonoBehaviour target;
		public string handler;
		/// <summary>
		/// While this object is active in the hierarchy, a press is refused and printed as covered.
		/// Null means the button is never covered.
		/// </summary>
		public GameObject cover;
	}

	/// <summary>A uGUI input field: typed text goes into its Text.</summary>
	public class InputField : MonoBehaviour
	{
		/// <summary>
		/// Program.Type appends typed text to this Text when this field's object is the first
		/// active object holding an InputField. If there is none, the text goes to the focused GUI
		/// text field instead.
		/// </summary>
		public Text textComponent;
	}

	public static class Scenes
	{
		public static void Register()
		{
			// The registration order is the build order, so LoadLevel(0) is main_menu, 1 and 2
			// build the same level select layout under two names, 3 is garaj and 4 is TheCity.
			Host.RegisterScene("main_menu", MainMenu);
			Host.RegisterScene("level_select_new", LevelSelect);
			Host.RegisterScene("level_select", LevelSelect);
			Host.RegisterScene("garaj", Garage);
			Host.RegisterScene("TheCity", City);
		}

		/// <summary>
		/// While Host.Load runs a build, WakeUp is skipped, so no Awake runs until the whole scene
		/// exists with every public field below already wired.
		/// </summary>
		static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0, bool active = true)
		{
			GameObject g = new GameObject(name);
			g.transform.position = new Vector3(x, y, z);
			if (parent != null) g.transform.parent = parent.transform;
			if (!active) g.SetActive(false);
			return g;
		}

		/// <summary>
		/// A stub collider is an axis-aligned box of this size centred on the object's position. It
		/// serves both the raycasts and the overlap test that sends OnCollisionEnter.
		/// </summary>
		static Collider Box(GameObject g, float sx = 1, float sy = 1, float sz = 1)
		{
			Collider c = g.AddComponent<Collider>();
			c.size = new Vector3(sx, sy, sz);
			return c;
		}

		/// <summary>
		/// The renderer gives the part a material whose colour Program.Show prints; Instantiate
		/// gives a copied part a material of its own.
		/// </summary>
		static GameObject Part(string name, GameObject parent)
		{
			GameObject g = Obj(name, parent);
			g.AddComponent<Renderer>();
			return g;
		}

		/// <summary>
		/// Without a name, the button object is named after its handler, so the command press Play
		/// finds it. Press matches on the object name alone, among objects active in the hierarchy.
		/// </summary>
		static GameObject Click(GameObject panel, MonoBehaviour target, string handler, string name = null)
		{
			GameObject g = Obj(name ?? handler, panel);
			Button b = g.AddComponent<Button>();
			b.target = target;
			b.handler = handler;
			return g;
		}

		/// <summary>
		/// Every button is made a child of the panel, so deactivating the panel puts all of them
		/// out of Press's reach at once.
		/// </summary>
		static void Clicks(GameObject panel, MonoBehaviour target, params string[] handlers)
		{
			foreach (string h in handlers) Click(panel, target, h);
		}

		/// <summary>
		/// No rotation is set here. Camera.main returns the first enabled camera on an active
		/// object, so the main camera depends on creation order and on the enabled flags.
		/// </summary>
		static Camera Cam(string name, float x, float y, float z)
		{
			return Obj(name, null, x, y, z).AddComponent<Camera>();
		}

		static Text Label(string name, GameObject parent, bool active = true) => Obj(name, parent, active: active).AddComponent<Text>();

		static void MainMenu()
		{
			Cam("Main Camera", 0, 0, 0);
			GameObject canvas = Obj("Canvas");
			// All seven menu buttons call handlers on one button_OnClick, which sits on the canvas
			// itself.
			Clicks(canvas, canvas.AddComponent<button_OnClick>(), "Play", "Garage", "Face", "Rate", "Reklam", "More", "Quit");
			play_buttons menu = Obj("play_buttons").AddComponent<play_buttons>();
			// Each style field gets its own GUIStyle. Host.Draw records a style's name and font
			// size with every item drawn, and Show prints them.
			menu.play = new GUIStyle(); menu.rate = new GUIStyle(); menu.quit = new GUIStyle();
			menu.garage = new GUIStyle(); menu.steering = new GUIStyle(); menu.tilt = new GUIStyle();
			Obj("play_ui").AddComponent<play_ui>().stil = new GUIStyle();
			Obj("backPress").AddComponent<backPress>();

			// The showcase car. Its colliders sit in the screen's top and left bands, clear of the menus.
			GameObject car = Obj("car", null, -5, 2, 10);
			plakaTik tik = car.AddComponent<plakaTik>();
			// The named styles make these drawings show up as style tick and style cross in Show.
			tik.tick = new GUIStyle { name = "tick" };
			tik.cross = new GUIStyle { name = "cross" };
			// From Main Camera at the origin, unrotated, with a 60 degree field of view on 1600 by
			// 900, WorldToScreenPoint maps the plate at (-9, 4.5, 10) to about x 99, y 801 with y
			// up. That is near the top-left corner, clear of the menu buttons.
			GameObject plate = Obj("plate", car, -9, 4.5f, 10);
			tik.plaka_menu = plate.AddComponent<TextMesh>();
			tik.plakaCol = Box(plate);
			GameObject body = Part("body", car);
			// Part places its object at the origin, so the body is moved into the band of the
			// other car colliders afterwards.
			body.transform.position = new Vector3(-7.4f, 4.5f, 10);
			body.AddComponent<renk>();
			tik.renkCol = Box(body);
			tik.spoylerCol = Box(Obj("spoiler", car, -5.8f, 4.5f, 10));
			tik.jantCol = Box(Obj("wheel_1", car, -4.2f, 4.5f, 10));
			tik.jantCol2 = Box(Obj("wheel_2", car, -2.6f, 4.5f, 10));
			tik.jantCol3 = Box(Obj("wheel_3", car, -1, 4.5f, 10));
			tik.jantCol4 = Box(Obj("wheel_4", car, 0.6f, 4.5f, 10));
			tik.egzozCol = Box(Obj("exhaust", car, 2.2f, 4.5f, 10));
			tik.sp1 = Part("sp1", car); tik.sp2 = Part("sp2", car); tik.sp3 = Part("sp3", car);
			tik.jant1 = Part("jant1", car); tik.jant2 = Part("jant2", car); tik.jant3 = Part("jant3", car);
			// These four sub-parts are children of jant2, so deactivating jant2 also takes them
			// out of the hierarchy.
			tik.jant21 = Part("jant21", tik.jant2); tik.jant22 = Part("jant22", tik.jant2);
			tik.jant23 = Part("jant23", tik.jant2); tik.jant24 = Part("jant24", tik.jant2);
			tik.egzoz1 = Part("egzoz1", car); tik.egzoz2 = Part("egzoz2", car); tik.egzoz3 = Part("egzoz3", car);

			// Three free-standing boxes sit in the left band below the plate row. With the same
			// camera, paint at (-9, 1, 10) maps to about x 99, y 528, and crown to about y 372.
			Box(Obj("paint", null, -9, 1, 10)).gameObject.AddComponent<renk_touch>();
			Box(Obj("crown", null, -9, -1, 10)).gameObject.AddComponent<tac2>();
			touch_camera showroom = Box(Obj("showroom", null, -7, 1, 10)).gameObject.AddComponent<touch_camera>();
			// Camera.main is the Main Camera made at the top of this method, since it is the only
			// camera in the scene so far.
			showroom.kamera = Camera.main;
			izleme_obje orbit = Obj("orbit", null, 0, 0, 20).AddComponent<izleme_obje>();
			orbit.ObjectB = Obj("orbit_spot", null, 5, 0, 20).transform;
			kamera_touch intro = Obj("intro", null, 0, 0, 30).AddComponent<kamera_touch>();
			// izleme_obje takes its spot as a Transform, while kamera_touch takes it as a
			// GameObject.
			intro.ObjectB = Obj("intro_spot", null, 2, 0, 30);
		}

		static void LevelSelect()
		{
			GameObject canvas = Obj("Canvas");
			// One loading object is shared by all 40 level buttons.
			GameObject loading = Obj("loading", canvas);
			// Four placeholder sprites, stars_0 to stars_3, are shared by every level's star
			// image. Show prints the sprite's name, or blank when there is none.
			Sprite[] stars = Enumerable.Range(0, 4).Select(i => new Sprite { name = "stars_" + i }).ToArray();
			for (int n = 1; n <= 40; n++)
			{
				// Each button is named by its number, so press 7 reaches level 7. Its click calls
				// Bas on the levels_button of the same object.
				GameObject button = Obj(n.ToString(), canvas);
				levels_button level = button.AddComponent<levels_button>();
				level.loading = loading;
				Button click = button.AddComponent<Button>();
				click.target = level;
				click.handler = "Bas";
				GameObject starsObj = Obj("stars", button);
				level_Stars shown = starsObj.AddComponent<level_Stars>();
				shown.theImage = starsObj.AddComponent<Image>();
				shown.starTex = stars;
				// Level 1 never gets a cover. Levels 2 to 40 get a lock object, and Press refuses
				// them while that lock is active in the hierarchy.
				if (n >= 2)
				{
					click.cover = Obj("lock", button);
					click.cover.AddComponent<lock_levels>();
				}
			}
			Obj("backPress").AddComponent<backPress>();
		}

		static void Garage()
		{
			garaj_script garage = Obj("garage").AddComponent<garaj_script>();
			GameObject car = Obj("car");
			// Show prints this as yaw 30, since it prints any yaw that does not round to a
			// multiple of 360.
			car.transform.eulerAngles = new Vector3(0, 30, 0);
			garage.araba = car;
			Part("body", car).AddComponent<renk>();
			// There are three parts of each kind, at indices 0 to 2 of these arrays.
			garage.Jantlar = new[] { Part("rim_1", car), Part("rim_2", car), Part("rim_3", car) };
			garage.Spoylerler = new[] { Part("spoiler_1", car), Part("spoiler_2", car), Part("spoiler_3", car) };
			garage.Egzozlar = new[] { Part("exhaust_1", car), Part("exhaust_2", car), Part("exhaust_3", car) };
			GameObject plate = Obj("plate", car);
			garage.plaka_mesh = plate.AddComponent<TextMesh>();
			plate.AddComponent<plaka_2>();
			rotateCar turn = car.AddComponent<rotateCar>();
			turn.moveSpeed = 90;
			turn.sagTex = Obj("right_arrow").AddComponent<GUITexture>();
			// pixelInset counts pixels from the bottom-left. On the 1600 by 900 screen, the right
			// arrow covers x 1400 to 1600 and y 350 to 550, so tap 1500 450 lands inside it. The
			// left arrow mirrors it at x 0 to 200.
			turn.sagTex.pixelInset = new Rect(1400, 350, 200, 200);
			turn.solTex = Obj("left_arrow").AddComponent<GUITexture>();
			turn.solTex.pixelInset = new Rect(0, 350, 200, 200);

			GameObject canvas = Obj("Canvas");
			garage.b_ana = Obj("b_ana", canvas);
			// Only b_ana starts active. The other five panels start hidden, and their buttons
			// cannot be pressed until something activates their panel.
			Clicks(garage.b_ana, garage, "Renk", "Spoyler", "Jant", "Egzoz", "Plaka", "Back", "Play");
			garage.b_renk = Obj("b_renk", canvas, active: false);
			Clicks(garage.b_renk, garage, "Renk_red", "Renk_white", "Renk_grey", "Renk_yellow", "Renk_blue", "Renk_black", "Renk_cyan", "Renk_magenta", "Renk_green", "Renk_back");
			garage.b_spoyler = Obj("b_spoyler", canvas, active: false);
			Clicks(garage.b_spoyler, garage, "Spoyler_0", "Spoyler_1", "Spoyler_2", "Spoyler_3", "Spoyler_back");
			garage.b_jant = Obj("b_jant", canvas, active: false);
			Clicks(garage.b_jant, garage, "Jant_0", "Jant_1", "Jant_2", "Jant_back");
			garage.b_egzoz = Obj("b_egzoz", canvas, active: false);
			Clicks(garage.b_egzoz, garage, "Egzoz_0", "Egzoz_1", "Egzoz_2", "Egzoz_3", "Egzoz_back");
			garage.b_plaka = Obj("b_plaka", canvas, active: false);
			GameObject input = Obj("plate_input", garage.b_plaka);
			garage.plaka = Label("text", input);
			// The field's Text is garage.plaka, so text typed while b_plaka is active is appended
			// to garage.plaka.
			input.AddComponent<InputField>().textComponent = garage.plaka;
			Clicks(garage.b_plaka, garage, "Plaka_onay", "Plaka_ret", "Plaka_back");
			Obj("backPress").AddComponent<backPress>();
		}

		/// <summary>Placeholder for a level's missing layout: puts its finish straight ahead of the
		/// car's start pose, as level_secimi has set it, and its obstacle further on.</summary>
		public class Layout : MonoBehaviour
		{
			public GameObject car, finish, obstacle;
			/// <summary>
			/// These are distances along the car's forward, in world units.
			/// </summary>
			public float finishAhead = 8, obstacleAhead = 20;

			/// <summary>
			/// The Start of each instantiated copy runs once, in its first frame. For example, a
			/// car at the origin facing +z puts Finish_2 at (0, 0, 8) and engel at (0, 0, 20).
			/// Instantiate remaps only references into the copied tree, so car stays the scene's
			/// car, while finish and obstacle point at the copy's own children.
			/// </summary>
			public void Start()
			{
				Transform start = car.transform;
				finish.transform.position = start.position + start.forward * finishAhead;
				obstacle.transform.position = start.position + start.forward * obstacleAhead;
			}
		}

		static void City()
		{
			GameObject car = Obj("car");
			car.tag = "Player";
			car.AddComponent<Rigidbody>();
			// With both a Rigidbody and a collider, the car is the moving side in Host physics.
			// Its 2 by 1.5 by 4 box is tested against every other active collider each frame,
			// including an instantiated engel's 2 by 2 by 2 box.
			Box(car, 2, 1.5f, 4);
			car.AddComponent<Renderer>();
			car.AddComponent<renk>();
			car.AddComponent<CarMain>();
			car.AddComponent<CarControl>();
			car.AddComponent<CarExternalInput>().wheelTexture = new Texture2D(256, 256) { name = "wheel" };
			car.AddComponent<collision_detect>();
			GameObject plate = Obj("plate", car);
			plate.AddComponent<TextMesh>();
			plate.AddComponent<plaka_2>();
			GameObject[] spoilers = { Part("spoiler_1", car), Part("spoiler_2", car), Part("spoiler_3", car) };
			modified_oyunIci parts = car.AddComponent<modified_oyunIci>();
			parts.Spoylerler = spoilers;
			parts.Jant_1 = new[] { Part("rim_1", car) };
			parts.Jant_2 = new[] { Part("rim_2", car) };
			parts.Jant_3 = new[] { Part("rim_3", car) };
			parts.Egzozlar = new[] { Part("exhaust_1", car), Part("exhaust_2", car), Part("exhaust_3", car) };
			oyunIciModifiye spoilerSet = car.AddComponent<oyunIciModifiye>();
			// These are the same three spoiler objects held in modified_oyunIci.Spoylerler, so
			// both scripts act on one set of parts.
			spoilerSet.sp1 = spoilers[0]; spoilerSet.sp2 = spoilers[1]; spoilerSet.sp3 = spoilers[2];

			level_secimi levels = Obj("level_secimi").AddComponent<level_secimi>();
			levels.car = car;
			for (int n = 1; n <= 40; n++)
			{
				GameObject lvl = Obj("lvl" + n);
				Layout layout = lvl.AddComponent<Layout>();
				layout.car = car;
				layout.finish = Obj("Finish_2", lvl);
				layout.obstacle = Obj("engel", lvl);
				Box(layout.obstacle, 2, 2, 2);
				// MakePrefab takes the level object and its children out of the scene and marks
				// them as prefabs. It runs after Finish_2 and engel are added so they go too, and
				// no Layout runs until the level is instantiated.
				Host.MakePrefab(lvl);
				// level_secimi needs a public field named lvl1 to lvl40. For any missing name,
				// GetField returns null and the SetValue call throws, which aborts the build.
				typeof(level_secimi).GetField("lvl" + n).SetValue(levels, lvl);
			}

			GameObject canvas = Obj("Canvas");
			timer clock = Obj("timer").AddComponent<timer>();
			clock.button_text = Label("time", canvas);
			Obj("EndStateControl").AddComponent<EndStateControl>().car = car;

			GameObject controls = Obj("controls", canvas);
			button_OnClick_ic ui = Obj("button_OnClick_ic").AddComponent<button_OnClick_ic>();
			// The stop light is a child of the car and starts hidden.
			ui.stop = Obj("stop_light", car, active: false);
			// Each control gets its own button under controls, all calling handlers on the one
			// button_OnClick_ic.
			Clicks(controls, ui, "Gaz", "Gaz_Cek", "Fren", "Fren_Cek", "ElFren", "ElFren_Cek", "Kamera");

			GameObject finishPanel = Obj("finish_panel", canvas, active: false);
			levelFinished_anim anim = finishPanel.AddComponent<levelFinished_anim>();
			anim.star1 = Obj("star1", finishPanel, active: false);
			anim.star2 = Obj("star2", finishPanel, active: false);
			anim.star3 = Obj("star3", finishPanel, active: false);
			anim.st_1 = anim.star1.AddComponent<Image>();
			anim.st_2 = anim.star2.AddComponent<Image>();
			anim.st_3 = anim.star3.AddComponent<Image>();
			// The stars start doubly hidden: their objects are inactive and their images disabled.
			anim.st_1.enabled = anim.st_2.enabled = anim.st_3.enabled = false;
			Clicks(finishPanel, ui, "Restart", "Next_Level", "LevelSelect", "Ana_Menu");

			GameObject overPanel = Obj("gameover_panel", canvas, active: false);
			// Restart, LevelSelect and Ana_Menu exist in both end panels under the same names.
			// Press takes the first one found that is active in the hierarchy, so the panel that
			// is showing decides which one is pressed.
			Clicks(overPanel, ui, "Restart", "LevelSelect", "Ana_Menu");
			GameObject startapp = Obj("startapp", canvas, active: false);

			levelFinished_new finish = Obj("levelFinished_new").AddComponent<levelFinished_new>();
			finish.level_finished = finishPanel;
			// The field named engineRpm is given the car's Rigidbody.
			finish.engineRpm = car.GetComponent<Rigidbody>();
			finish.gameOver_objesi = overPanel;
			finish.controlCanvas = controls;
			gameOver over = Obj("gameOver").AddComponent<gameOver>();
			over.gameOverObjesi = overPanel;
			over.startapp = startapp;
			over.controlCanvas = controls;

			CameraControl cameras = Obj("cameras").AddComponent<CameraControl>();
			// None of these three is rotated, except camera_2 below. Until CameraControl.Start
			// runs, all three are enabled, and camera_0 is the first of them in the scene.
			Camera near = Cam("camera_0", 0, 5, -10), far = Cam("camera_1", 0, 8, -15), top = Cam("camera_2", 0, 120, 0);
			near.gameObject.AddComponent<SmoothFollow>().target = car.transform;
			SmoothFollow follow = far.gameObject.AddComponent<SmoothFollow>();
			follow.target = car.transform;
			follow.distance = 15;
			follow.height = 8;
			// The top camera sits 120 units above the origin and is pitched 90 degrees.
			top.transform.eulerAngles = new Vector3(90, 0, 0);
			// The array order is the index SwitchTo takes. With m_currCamera at its default of 0,
			// CameraControl.Start leaves only camera_0 enabled.
			cameras.cameras = new[] { near, far, top };
			ui.kameraSc = cameras;

			Obj("arrow").AddComponent<ok_script>();
			Obj("backPress").AddComponent<backPress>();
		}
	}
}
