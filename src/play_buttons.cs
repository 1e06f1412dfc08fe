/*
 * Draws the main-menu buttons with immediate-mode GUI, sized and placed as fractions of the
 * screen. Play and Garage load scenes and Quit exits. Controls opens a second pair of buttons that
 * stores the chosen control mode in PlayerPrefs under denemeControl: 1 for steering wheel, 2 for
 * tilt. Choosing either one hides the pair again.
 */
using UnityEngine;

public class play_buttons : MonoBehaviour {
    public GUIStyle play;
    public GUIStyle rate;
    public GUIStyle quit;
    public GUIStyle garage;
    public GUIStyle steering;
    public GUIStyle tilt;
    bool control_durum;
    int sayi;

    public virtual void Start(  ) {
        control_durum = false;
        // Integer division: on a screen 1280 pixels wide, the font size is 36, since 1280 / 35 =
        // 36.57 is truncated.
        sayi = (Screen.width / 35);
        play.fontSize = sayi;
        rate.fontSize = sayi;
        quit.fontSize = sayi;
        garage.fontSize = sayi;
        steering.fontSize = sayi;
        tilt.fontSize = sayi;
    }
    public virtual void Update(  ) {
    }
    public virtual void OnGUI(  ) {
        // Each x value is a screen fraction minus width / 16.84. At width 1280, Play starts near
        // 1007.9 - 76.0 = 931.9, sits height / 1.2 down, and is 1280 / 12 = 106 pixels tall.
        if (GUI.Button(new Rect(((Screen.width / 1.27f) - (Screen.width / 16.84f)), (Screen.height / 1.2f), (Screen.width / 7.74f), (Screen.width / 12)), "Play", play)) {
            Application.LoadLevel("level_select");
        }
        if (GUI.Button(new Rect(((Screen.width / 1.69f) - (Screen.width / 16.84f)), (Screen.height / 1.2f), (Screen.width / 8.33f), (Screen.width / 12)), "Garage", garage)) {
            Application.LoadLevel("garaj");
        }
        if (GUI.Button(new Rect(((Screen.width / 2.52f) - (Screen.width / 16.84f)), (Screen.height / 1.2f), (Screen.width / 8.33f), (Screen.width / 12)), "Controls", rate)) {
            control_durum = true;
        }
        if (GUI.Button(new Rect(((Screen.width / 4.95f) - (Screen.width / 16.84f)), (Screen.height / 1.2f), (Screen.width / 7.74f), (Screen.width / 12)), "Quit", quit)) {
            Application.Quit();
        }
        // The Controls flag persists across OnGUI calls, so the choice buttons stay drawn until
        // one of them is pressed.
        if (control_durum) {
            if (GUI.Button(new Rect(((Screen.width / 2) - (Screen.width / 8) - (Screen.width / 7)), (Screen.height / 1.7f), (Screen.width / 4), (Screen.width / 8)), "Steering Wheel", steering)) {
                PlayerPrefs.SetInt("denemeControl", 1);
                control_durum = false;
            }
            if (GUI.Button(new Rect(((Screen.width / 2) - (Screen.width / 8) + (Screen.width / 7)), (Screen.height / 1.7f), (Screen.width / 4), (Screen.width / 8)), "Tilt", tilt)) {
                PlayerPrefs.SetInt("denemeControl", 2);
                control_durum = false;
            }
        }
    }
}
