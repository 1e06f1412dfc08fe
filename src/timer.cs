using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Countdown for the current level. The start time comes from the selected flag, the remaining time
/// is published as timerStatic, and gameOver is raised when the time runs out.
/// </summary>
[System.Serializable]
public class timer : MonoBehaviour
{

    /// <summary>
    /// Seconds remaining. If no flag is set, it keeps its inspector value and the countdown never
    /// starts.
    /// </summary>
    public float ac;
    levels_button levels_button;
    collision_detect col_det;

    [System.NonSerialized]
    public static bool zamanDevam;
    [System.NonSerialized]
    public static float timerStatic;

    public Text button_text;

    public void Start()
    {

        // As in level_secimi, these are independent ifs. With several flags set, the
        // highest-numbered level's time wins.
        bool isReady = true;
        //------TIME------
        if (levels_button.level1 == isReady)
        {
            // Per-level time limits in seconds. They range from 30 for level 1 to 70.
            ac = 30;
            zamanDevam = true;
        }
        if (levels_button.level2 == isReady)
        {
            ac = 40;
            zamanDevam = true;
        }
        if (levels_button.level3 == isReady)
        {
            ac = 40;
            zamanDevam = true;
        }
        if (levels_button.level4 == isReady)
        {
            ac = 40;
            zamanDevam = true;
        }
        if (levels_button.level5 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level6 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level7 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level8 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level9 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level10 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level11 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level12 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level13 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level14 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level15 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level16 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level17 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level18 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level19 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level20 == isReady)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level21 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level22 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level23 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level24 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level25 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level26 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level27 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level28 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level29 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level30 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level31 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level32 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level33 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level34 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level35 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level36 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level37 == isReady)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level38 == isReady)
        {
            ac = 55;
            zamanDevam = true;
        }
        if (levels_button.level39 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level40 == isReady)
        {
            ac = 70;
            zamanDevam = true;
        }
    }

    /// <summary>
    /// The expiry check runs even when the clock is paused. Once ac reaches 0, gameOver is set
    /// again every frame.
    /// </summary>
    public void Update()
    {
        if (zamanDevam)
        {
            // The time drops by one second per real second of frame time. At 60 fps, each frame
            // subtracts about 0.0167.
            ac -= Time.deltaTime;
            timerStatic = ac;
        }
        // ac can go slightly negative on the final frame, for example 0.01 minus 0.02 gives -0.01.
        // After that the clock stops, so it does not keep falling.
        if (ac <= 0)
        {
            collision_detect.gameOver = true;
            zamanDevam = false;
        }

        // F0 rounds to whole seconds. 29.6 displays as "30", and -0.01 displays as "-0".
        button_text.text = string.Empty + ac.ToString("F0");
    }
}
