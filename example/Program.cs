// The example host: does Unity's part. It registers and builds the game's scenes, starts in
// main_menu, and turns each command read from standard input into input for the next frames,
// printing what happens. See README.md for the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			Start();
			Console.WriteLine(Flush());
			string line;
			while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
			{
				string output = Run(line);
				if (output.Length > 0) Console.WriteLine(output);
			}
		}

		/// <summary>A fresh game: nothing stored, the scenes registered, main_menu loaded.</summary>
		public static void Start()
		{
			Host.Reset();
			Host.SetScreen(1600, 900);
			Scenes.Register();
			Host.Load("main_menu");
			Host.Frame();
		}

		/// <summary>The lines printed since the last call; a line repeated frame after frame is shown once with its count.</summary>
		public static string Flush()
		{
			var lines = new List<string>();
			for (int i = 0; i < Host.Printed.Count;)
			{
				int j = i;
				while (j < Host.Printed.Count && Host.Printed[j] == Host.Printed[i]) j++;
				lines.Add(j - i > 1 ? $"{Host.Printed[i]} (x{j - i})" : Host.Printed[i]);
				i = j;
			}
			Host.Printed.Clear();
			return string.Join("\n", lines);
		}

		static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

		/// <summary>Runs n frames; a scene loaded by the last one also gets its first frame, as on screen.</summary>
		static void Frames(int n)
		{
			int loads = Host.Loads;
			for (int i = 0; i < n && !Host.QuitRequested; i++) Host.Frame();
			if (Host.Loads != loads && !Host.QuitRequested) Host.Frame();
		}

		/// <summary>Runs one command and returns what it printed.</summary>
		public static string Run(string line)
		{
			int hash = line.IndexOf('#');
			if (hash >= 0) line = line.Substring(0, hash);
			string[] a = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0) return "";
			Host.Print("> " + line.Trim());
			switch (a[0])
			{
				case "press" when a.Length == 2:
					Press(a[1]);
					Frames(1);
					break;
				case "tap" when a.Length == 3:
					Tap(new Vector2(F(a[1]), F(a[2])));
					break;
				case "tap" when a.Length == 2:
					GameObject target = GameObject.Find(a[1]);
					Vector3 p = target != null && Camera.main != null ? Camera.main.WorldToScreenPoint(target.transform.position) : Vector3.zero;
					if (p.z <= 0) Host.Print("cannot see " + a[1]);
					else Tap(p);
					break;
				case "touch" when a.Length == 4:
					Host.TouchDown(int.Parse(a[1]), new Vector2(F(a[2]), F(a[3])));
					Frames(1);
					break;
				case "move" when a.Length == 4:
					Host.TouchMove(int.Parse(a[1]), new Vector2(F(a[2]), F(a[3])));
					Frames(1);
					break;
				case "lift" when a.Length == 2:
					Host.TouchUp(int.Parse(a[1]));
					Frames(1);
					break;
				case "key" when a.Length == 2 && Enum.TryParse(a[1], out KeyCode key):
					Host.KeyDown(key);
					Frames(1);
					break;
				case "type" when a.Length >= 2:
					Type(line.Trim().Substring(5));
					Frames(1);
					break;
				case "tilt" when a.Length == 2:
					Host.Tilt(F(a[1]));
					Frames(1);
					break;
				case "wait" when a.Length == 2:
					Frames(int.Parse(a[1]));
					break;
				case "show" when a.Length == 1:
					Host.Print(Show());
					break;
				default:
					Host.Print("unknown command: " + line.Trim());
					break;
			}
			return Flush();
		}

		static void Tap(Vector2 point)
		{
			Host.TouchDown(0, point);
			Frames(1);
			Host.TouchUp(0);
			Frames(1);
		}

		/// <summary>The component on the first active object (of that name, if one is given) that has it.</summary>
		static T FirstActive<T>(string name) where T : Component =>
			Host.SceneObjects.Where(g => g.activeInHierarchy && (name == null || g.name == name)).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);

		/// <summary>A click on the first active button of that name, unless an overlay covers it.</summary>
		public static void Press(string name)
		{
			Button button = FirstActive<Button>(name);
			if (button == null) Host.Print("no button " + name);
			else if (button.cover && button.cover.activeInHierarchy) Host.Print($"button {name} is covered by {button.cover.name}");
			else
				try { button.target.GetType().GetMethod(button.handler).Invoke(button.target, null); }
				catch (TargetInvocationException e) { Host.Print($"{e.InnerException.GetType().Name} in {button.handler}: {e.InnerException.Message}"); }
		}

		/// <summary>Typed text goes into the active input field of the screen, else into the focused GUI text field.</summary>
		static void Type(string text)
		{
			InputField field = FirstActive<InputField>(null);
			if (field != null) field.textComponent.text += text;
			else Host.Type(text);
		}

		/// <summary>The screen as text: the scene, its active objects, the GUI drawn in the last frame, the stored prefs.</summary>
		public static string Show()
		{
			var s = new List<string> { "scene " + Application.loadedLevelName };
			foreach (GameObject g in Host.SceneObjects.Where(g => g.transform.parent == null)) Describe(g, 1, s);
			foreach (Host.Item i in Host.Drawn)
			{
				string line = $"  gui {i.kind} \"{i.text}\"";
				if (!string.IsNullOrEmpty(i.style)) line += " style " + i.style;
				if (i.fontSize > 0) line += $" font {i.fontSize}";
				if (i.angle != 0) line += $" angle {i.angle:0.#}";
				if (i.kind == "button" || i.kind == "field") line += $" tap {i.rect.center.x:0} {Screen.height - i.rect.center.y:0}";
				s.Add(line);
			}
			s.Add("  prefs " + string.Join(" ", Host.Prefs.Select(kv => kv.Key + "=" + kv.Value)));
			return string.Join("\n", s);
		}

		static void Describe(GameObject g, int depth, List<string> s)
		{
			if (!g.activeSelf) return;
			string line = new string(' ', 2 * depth) + g.name;
			if (g.GetComponent<TextMesh>() is TextMesh m) line += $" text \"{m.text}\"";
			if (g.GetComponent<Text>() is Text t) line += $" text \"{t.text}\"";
			if (g.GetComponent<Image>() is Image i) line += $" image {i.sprite?.name ?? "blank"}" + (i.enabled ? "" : " (hidden)");
			if (g.GetComponent<Renderer>() is Renderer r) line += " colour " + r.material.color;
			if (g.GetComponent<Rigidbody>() is Rigidbody body) line += $" at {g.transform.position} speed {body.velocity.magnitude:0.0}";
			if (g.transform.parent?.GetComponent<Scenes.Layout>() != null) line += $" at {g.transform.position}";
			if (g.GetComponent<Camera>() is Camera c) line += c.enabled ? " (camera on)" : " (camera off)";
			float yaw = g.transform.eulerAngles.y;
			if (Math.Round(yaw) % 360 != 0) line += $" yaw {yaw:0}";
			if (g.GetComponent<Button>() is Button b && b.cover && b.cover.activeSelf) line += " (covered)";
			s.Add(line);
			for (int k = 0; k < g.transform.childCount; k++) Describe(g.transform.GetChild(k).gameObject, depth + 1, s);
		}
	}
}
