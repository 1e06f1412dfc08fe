/*
 * Counts down a per-level time limit and raises game over when it runs out. Start picks the limit
 * in seconds from the static level flags set by levels_button and turns on the shared zamanDevam
 * switch. Each Update subtracts the frame time, copies the result to timerStatic, sets
 * collision_detect.gameOver once the time reaches zero, and shows the remaining seconds in
 * button_text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[System.Serializable]
public class timer : MonoBehaviour
{

    /// <summary>
    /// Remaining seconds. If no level flag is set, Start leaves the Inspector value and zamanDevam
    /// unchanged, and a value of 0 or less triggers game over on the first Update.
    /// </summary>
    public float ac;
    /// <summary>
    /// Named like its type, so levels_button.levelN in Start reads the static flags of the type.
    /// </summary>
    levels_button levels_button;
    collision_detect col_det;

    /// <summary>
    /// Static and public, so every timer and every other class sees one switch; Update clears it
    /// when time runs out, which freezes ac.
    /// </summary>
    [System.NonSerialized]
    public static bool zamanDevam;
    /// <summary>
    /// Static copy of ac, readable without a reference to this component; it is refreshed only
    /// while zamanDevam is true.
    /// </summary>
    [System.NonSerialized]
    public static float timerStatic;

    /// <summary>
    /// Must be assigned, since Update writes to it every frame whether or not the countdown is
    /// running.
    /// </summary>
    public Text button_text;

    public void Start()
    {

        // As in level_secimi, these are independent ifs. With several flags set, the
        // highest-numbered level's time wins.
        //------TIME------
        if (levels_button.level1)
        {
            // Limits run from 30 seconds for level 1 up to 70; levels 2 to 4 get 40.
            ac = 30;
            zamanDevam = true;
        }
        if (levels_button.level2)
        {
            ac = 40;
            zamanDevam = true;
        }
        if (levels_button.level3)
        {
            ac = 40;
            zamanDevam = true;
        }
        if (levels_button.level4)
        {
            ac = 40;
            zamanDevam = true;
        }
        // Levels 5 and 6 get 50 seconds, level 7 gets 60, and levels 8 to 10 get 70.
        if (levels_button.level5)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level6)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level7)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level8)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level9)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level10)
        {
            ac = 70;
            zamanDevam = true;
        }
        // From level 11 on, the limits no longer rise with the level number: 11 gets 60, 12 gets
        // 50 and 13 gets 70.
        if (levels_button.level11)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level12)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level13)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level14)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level15)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level16)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level17)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level18)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level19)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level20)
        {
            ac = 50;
            zamanDevam = true;
        }
        if (levels_button.level21)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level22)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level23)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level24)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level25)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level26)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level27)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level28)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level29)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level30)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level31)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level32)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level33)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level34)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level35)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level36)
        {
            ac = 60;
            zamanDevam = true;
        }
        if (levels_button.level37)
        {
            ac = 60;
            zamanDevam = true;
        }
        // Level 38 is the only limit that is not a multiple of ten: 55 seconds.
        if (levels_button.level38)
        {
            ac = 55;
            zamanDevam = true;
        }
        if (levels_button.level39)
        {
            ac = 70;
            zamanDevam = true;
        }
        if (levels_button.level40)
        {
            ac = 70;
            zamanDevam = true;
        }
    }

    /// <summary>
    /// ac is decreased before the zero check, so the frame in which it crosses zero also raises
    /// game over. For example, with ac at 0.01 and a 0.016 s frame, ac becomes -0.006, game over is
    /// set and counting stops.
    /// </summary>
    public void Update()
    {
        if (zamanDevam)
        {
            ac -= Time.deltaTime;
            timerStatic = ac;
        }
        if (ac <= 0)
        {
            // This runs again every frame while ac stays at or below zero, since nothing here
            // raises ac again.
            collision_detect.gameOver = true;
            zamanDevam = false;
        }

        // F0 rounds to a whole number, so 29.6 shows "30" and 0.4 shows "0" while time is still
        // left.
        button_text.text = ac.ToString("F0");
    }
}
