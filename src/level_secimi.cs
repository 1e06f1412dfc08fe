/*
 * Spawns the chosen level and places the car at its start when the scene awakes. Awake reads the
 * static levelN flags that levels_button sets before loading the scene. For each true flag it
 * instantiates the matching lvlN prefab at the world origin with no rotation, then moves car to
 * that level's fixed start position and yaw. The checks are separate ifs, so every set flag spawns
 * its prefab and the car keeps the pose from the last matching block. With no flag set, nothing is
 * spawned and the car is not moved.
 */
using UnityEngine;
[System.Serializable]
public class level_secimi : MonoBehaviour
{
    /// <summary>
    /// The field's type and name are the same, so in Awake levels_button.levelN binds to the static
    /// flags of the type, and the reads work whatever this field holds.
    /// </summary>
    levels_button levels_button;

    //---LEVELS---
    public GameObject lvl1;
    /// <summary>
    /// Level prefabs, one per flag: lvlN is spawned when levels_button.levelN is true, and if a
    /// prefab is left unassigned, Instantiate throws an ArgumentException when its flag is set.
    /// </summary>
    public GameObject lvl2;
    public GameObject lvl3;
    public GameObject lvl4;
    public GameObject lvl5;
    public GameObject lvl6;
    public GameObject lvl7;
    public GameObject lvl8;
    public GameObject lvl9;
    public GameObject lvl10;

    /// <summary>
    /// Levels 11 to 20 follow the same pairing; several of them share a spawn point, so in Awake
    /// only the prefab tells them apart.
    /// </summary>
    public GameObject lvl11;
    public GameObject lvl12;
    public GameObject lvl13;
    public GameObject lvl14;
    public GameObject lvl15;
    public GameObject lvl16;
    public GameObject lvl17;
    public GameObject lvl18;
    public GameObject lvl19;
    public GameObject lvl20;

    public GameObject lvl21;
    public GameObject lvl22;
    public GameObject lvl23;
    public GameObject lvl24;
    public GameObject lvl25;
    public GameObject lvl26;
    public GameObject lvl27;
    public GameObject lvl28;
    public GameObject lvl29;
    public GameObject lvl30;

    public GameObject lvl31;
    public GameObject lvl32;
    public GameObject lvl33;
    public GameObject lvl34;
    public GameObject lvl35;
    public GameObject lvl36;
    public GameObject lvl37;
    public GameObject lvl38;
    public GameObject lvl39;
    public GameObject lvl40;

    /// <summary>
    /// Scene object that Awake moves and turns; it must be assigned, since every flag block writes
    /// its transform and would throw otherwise. The pose is written once here and not reapplied
    /// later in this class.
    /// </summary>
    public GameObject car;
    //------------
    public void Awake()
    {
        // Levels 1 to 3 share one start, (173, 68.25, -299) with yaw 90, which turns the car's
        // forward axis from +Z to +X.
        if (levels_button.level1)
        {
            // Each prefab is placed at the origin with identity rotation, which replaces its
            // root's stored position while its children keep their layout; only the car gets
            // per-level coordinates.
            Instantiate(lvl1, new Vector3(0, 0, 0), Quaternion.identity);
            // Position is written before rotation; the two writes are independent, so swapping
            // them gives the same pose.
            car.transform.position = new Vector3(173, 68.25f, -299);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        if (levels_button.level2)
        {
            Instantiate(lvl2, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(173, 68.25f, -299);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        if (levels_button.level3)
        {
            Instantiate(lvl3, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(173, 68.25f, -299);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        // Levels 4 and 5 start at the same point, (397, 78, -399), but face different ways: yaw 0
        // keeps forward on +Z, and yaw 90 points it along +X.
        if (levels_button.level4)
        {
            Instantiate(lvl4, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(397,78,-399);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        if (levels_button.level5)
        {
            Instantiate(lvl5, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(397, 78, -399);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        // Level 6 starts at (160, 68.5, 105) facing +X; level 7 has its own point and yaw -90,
        // which points forward along -X.
        if (levels_button.level6)
        {
            Instantiate(lvl6, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(160, 68.5f, 105);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        if (levels_button.level7)
        {
            Instantiate(lvl7, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(187, 68.5f, 3);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        // Level 8 uses its own start; levels 9, 10 and 11 then reuse (315, 78, 107) with yaw -90.
        if (levels_button.level8)
        {
            Instantiate(lvl8, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(441, 78, 105);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level9)
        {
            Instantiate(lvl9, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(315, 78, 107);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level10)
        {
            Instantiate(lvl10, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(315, 78, 107);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level11)
        {
            Instantiate(lvl11, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(315, 78, 107);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        // Levels 12 and 13 start at (152, 68.5, -19) facing -X; levels 14 and 15 reuse that point
        // but turn to yaw 90, facing +X.
        if (levels_button.level12)
        {
            Instantiate(lvl12, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(152, 68.5f, -19);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }
        if (levels_button.level13)
        {
            Instantiate(lvl13, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(152, 68.5f, -19);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level14)
        {
            Instantiate(lvl14, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(152, 68.5f, -19);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        if (levels_button.level15)
        {
            Instantiate(lvl15, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(152, 68.5f, -19);
            car.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        // Level 16 starts alone at (505, 78, -248); levels 17 and 18 share (595, 78, -244) with
        // yaw 180, which turns forward from +Z to -Z.
        if (levels_button.level16)
        {
            Instantiate(lvl16, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(505, 78, -248);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level17)
        {
            Instantiate(lvl17, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(595, 78, -244);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        if (levels_button.level18)
        {
            Instantiate(lvl18, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(595, 78, -244);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        // Levels 19 and 20 share (0, 68.5, -164), also at yaw 180.
        if (levels_button.level19)
        {
            Instantiate(lvl19, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(0, 68.5f, -164);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        if (levels_button.level20)
        {
            Instantiate(lvl20, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(0, 68.5f, -164);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        // Levels 21 and 22 share (362, 78.5, -146) with yaw 0; the car keeps the identity
        // rotation, so forward stays on +Z.
        if (levels_button.level21)
        {
            Instantiate(lvl21, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(362, 78.5f, -146);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        if (levels_button.level22)
        {
            Instantiate(lvl22, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(362, 78.5f, -146);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        // Levels 23 and 24 share (404, 78.5, 14) facing -X.
        if (levels_button.level23)
        {
            Instantiate(lvl23, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(404, 78.5f, 14);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        if (levels_button.level24)
        {
            Instantiate(lvl24, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(404, 78.5f, 14);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }

        // Levels 25 to 27 use yaw 150, one of only two starts that are not a right angle (the
        // other is 32 and 33): forward becomes (sin 150, 0, cos 150), about (0.5, 0, -0.87).
        if (levels_button.level25)
        {
            Instantiate(lvl25, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(233, 69, 226);
            car.transform.rotation = Quaternion.Euler(0, 150, 0);
        }

        if (levels_button.level26)
        {
            Instantiate(lvl26, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(233, 69, 226);
            car.transform.rotation = Quaternion.Euler(0, 150, 0);
        }

        if (levels_button.level27)
        {
            Instantiate(lvl27, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(233, 69, 226);
            car.transform.rotation = Quaternion.Euler(0, 150, 0);
        }

        // Four levels, 28 to 31, share (340, 78, -24) with yaw 0.
        if (levels_button.level28)
        {
            Instantiate(lvl28, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(340, 78, -24);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        if (levels_button.level29)
        {
            Instantiate(lvl29, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(340, 78, -24);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        if (levels_button.level30)
        {
            Instantiate(lvl30, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(340, 78, -24);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        if (levels_button.level31)
        {
            Instantiate(lvl31, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(340, 78, -24);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        // Levels 32 and 33 use yaw -80, giving forward of about (-0.98, 0, 0.17), turned 10
        // degrees from -X toward +Z.
        if (levels_button.level32)
        {
            Instantiate(lvl32, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(615, 78.5f, 22);
            car.transform.rotation = Quaternion.Euler(0, -80, 0);
        }
        if (levels_button.level33)
        {
            Instantiate(lvl33, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(615, 78.5f, 22);
            car.transform.rotation = Quaternion.Euler(0, -80, 0);
        }
        // Levels 34 to 36 share (18, 68.5, 228) facing -Z.
        if (levels_button.level34)
        {
            Instantiate(lvl34, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(18, 68.5f, 228);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        if (levels_button.level35)
        {
            Instantiate(lvl35, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(18, 68.5f, 228);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        if (levels_button.level36)
        {
            Instantiate(lvl36, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(18, 68.5f, 228);
            car.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        // Levels 37 to 39 share (322, 78, 46) facing -X; the float literal -90f in 37 and 38 gives
        // the same yaw as the int -90 in 39.
        if (levels_button.level37)
        {
            Instantiate(lvl37, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(322, 78, 46);
            car.transform.rotation = Quaternion.Euler(0, -90f, 0);
        }
        if (levels_button.level38)
        {
            Instantiate(lvl38, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(322, 78, 46);
            car.transform.rotation = Quaternion.Euler(0, -90f, 0);
        }
        if (levels_button.level39)
        {
            Instantiate(lvl39, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(322, 78, 46);
            car.transform.rotation = Quaternion.Euler(0, -90, 0);
        }
        // Level 40 is the last flag checked and starts at (94, 68.5, 193) with yaw 0; if it is set
        // together with others, this is the pose the car ends with.
        if (levels_button.level40)
        {
            Instantiate(lvl40, new Vector3(0, 0, 0), Quaternion.identity);
            car.transform.position = new Vector3(94, 68.5f, 193);
            car.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
    }
}
