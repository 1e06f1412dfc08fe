/*
 * Draws a column of four equally sized GUI buttons. Play loads level_select, Plaka sets the shared
 * static plakaDeger flag, Rate opens a store link, and Quit exits. Start clears plakaDeger and
 * scales the font to a sixteenth of the screen width.
 */
using UnityEngine;

public class play_ui : MonoBehaviour {
    public GUIStyle stil;
    int oran;
    string url;
    public static bool plakaDeger;

    public play_ui(  ) {
        url = "market://details?id=com.examplestudio.sahinparketme";
    }
    public virtual void Start(  ) {
        oran = (Screen.width / 16);
        stil.fontSize = oran;
        plakaDeger = false;
    }
    public virtual void OnGUI(  ) {
        // All four buttons share the same x value; at width 1280 it is about 319.8 + 64 + 10 + 426
        // + 80 = 899.8, because integer divisions truncate (1280 / 3 gives 426). The height terms
        // in y cancel out, so y is width / 8 + width / 32 + height / 6 plus a per-button offset.
        // At 1280 by 720 the base is 320, and Play lands at 320 - 182 - 106 + 53 = 85.
        if (GUI.Button(new Rect(((((Screen.width - (Screen.width / 1.333f)) + (Screen.width / 20)) + (Screen.width / 128)) + (Screen.width / 3) + (Screen.width / 16)), ((Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32))) + (Screen.height / 6) - (Screen.width / 7) - (Screen.width / 12) + (Screen.width / 24)), (Screen.width / 4), (Screen.width / 12)), "Play", stil)) {
            Application.LoadLevel("level_select");
        }
        // At 1280 by 720, Plaka sits at y = 320 - 106 + 20 = 234.
        if (GUI.Button(new Rect(((((Screen.width - (Screen.width / 1.333f)) + (Screen.width / 20)) + (Screen.width / 128)) + (Screen.width / 3) + (Screen.width / 16)), ((Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32))) + (Screen.height / 6) - (Screen.width / 12) + (Screen.width / 64)), (Screen.width / 4), (Screen.width / 12)), "Plaka", stil)) {
            plakaDeger = true;
        }
        if (GUI.Button(new Rect(((((Screen.width - (Screen.width / 1.333f)) + (Screen.width / 20)) + (Screen.width / 128)) + (Screen.width / 3) + (Screen.width / 16)), ((Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32))) + (Screen.height / 6) + (Screen.width / 7) - (Screen.width / 12) - (Screen.width / 64)), (Screen.width / 4), (Screen.width / 12)), "Rate", stil)) {
            Application.OpenURL(url);
        }
        // At 1280 by 720, Quit sits at y = 320 + 182 + 182 - 106 - 53 = 525, with Rate at 376
        // between Plaka and Quit.
        if (GUI.Button(new Rect(((((Screen.width - (Screen.width / 1.333f)) + (Screen.width / 20)) + (Screen.width / 128)) + (Screen.width / 3) + (Screen.width / 16)), ((Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32))) + (Screen.height / 6) + (Screen.width / 7) + (Screen.width / 7) - (Screen.width / 12) - (Screen.width / 24)), (Screen.width / 4), (Screen.width / 12)), "Quit", stil)) {
            Application.Quit();
        }
    }
}
