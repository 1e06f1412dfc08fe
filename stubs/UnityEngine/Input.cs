// Stand-in for Unity's Input and the immediate-mode GUI (GUI, GUIStyle, GUIUtility). The host
// sets the input for each frame; GUI calls record what was drawn in Host.Drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; internal set; }
		public TouchPhase phase { get; internal set; }
		/// <summary>Screen pixels, y from the bottom.</summary>
		public Vector2 position { get; internal set; }
	}

	public static class Input
	{
		internal static Touch[] current = new Touch[0];
		internal static bool mouseDown;
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static Touch[] touches => current.ToArray();
		/// <summary>A touch that begins also presses mouse button 0 at its point.</summary>
		public static Vector3 mousePosition { get; internal set; }
		public static Vector3 acceleration { get; internal set; }
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}

	public class GUIStyle
	{
		public string name { get; set; } = "";
		public int fontSize { get; set; }
	}

	public static class GUI
	{
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		static bool Tapped(Rect r) => Host.guiTap is Vector2 p && r.Contains(p);

		/// <summary>True in the frame a tap lands in the rect.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Host.Draw("button", text, position, style);
			return Tapped(position);
		}

		public static void Box(Rect position, string text) => Host.Draw("box", text, position, null);

		public static void DrawTexture(Rect position, Texture image) => Host.Draw("texture", image?.name, position, null);

		/// <summary>A tap focuses the field; typed text goes into the focused one, up to maxLength.</summary>
		public static string TextField(Rect position, string text, int maxLength)
		{
			int id = Host.fieldCount++;
			if (Tapped(position)) Host.focusedField = id;
			if (Host.focusedField == id && Host.typed != null)
			{
				text += Host.typed;
				Host.typed = null;
				if (text.Length > maxLength) text = text.Substring(0, maxLength);
			}
			Host.Draw("field", text, position, null);
			return text;
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.matrix = Matrix4x4.RotateZ(angle, pivotPoint) * GUI.matrix;
	}
}
