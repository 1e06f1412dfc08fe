/*
 * Records which level button was pressed and loads the "TheCity" scene. The forty static flags
 * belong to the type rather than to any button, so they survive the scene load and are read there
 * by level_secimi and timer. Start clears them all and hides the loading object. Bas turns on the
 * flag whose number matches the name of the GameObject it runs on, then requests the load and
 * shows the loading object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[System.Serializable]
public class levels_button : MonoBehaviour
{
	/// <summary>
	/// Being static, the flags are not saved with the scene or between launches; they start false
	/// on each run and keep their values across scene loads within it.
	/// </summary>
	[System.NonSerialized]
	public static bool level1;
	[System.NonSerialized]
	public static bool level2;
	[System.NonSerialized]
	public static bool level3;
	[System.NonSerialized]
	public static bool level4;
	[System.NonSerialized]
	public static bool level5;
	[System.NonSerialized]
	public static bool level6;
	[System.NonSerialized]
	public static bool level7;
	[System.NonSerialized]
	public static bool level8;
	[System.NonSerialized]
	public static bool level9;
	[System.NonSerialized]
	public static bool level10;
	[System.NonSerialized]
	public static bool level11;
	[System.NonSerialized]
	public static bool level12;
	[System.NonSerialized]
	public static bool level13;
	[System.NonSerialized]
	public static bool level14;
	[System.NonSerialized]
	public static bool level15;
	[System.NonSerialized]
	public static bool level16;
	[System.NonSerialized]
	public static bool level17;
	[System.NonSerialized]
	public static bool level18;
	[System.NonSerialized]
	public static bool level19;
	[System.NonSerialized]
	public static bool level20;
	[System.NonSerialized]
	public static bool level21;
	[System.NonSerialized]
	public static bool level22;
	[System.NonSerialized]
	public static bool level23;
	[System.NonSerialized]
	public static bool level24;
	[System.NonSerialized]
	public static bool level25;
	[System.NonSerialized]
	public static bool level26;
	[System.NonSerialized]
	public static bool level27;
	[System.NonSerialized]
	public static bool level28;
	[System.NonSerialized]
	public static bool level29;
	[System.NonSerialized]
	public static bool level30;
    [System.NonSerialized]
    public static bool level31;
    [System.NonSerialized]
    public static bool level32;
    [System.NonSerialized]
    public static bool level33;
    [System.NonSerialized]
    public static bool level34;
    [System.NonSerialized]
    public static bool level35;
    [System.NonSerialized]
    public static bool level36;
    [System.NonSerialized]
    public static bool level37;
    [System.NonSerialized]
    public static bool level38;
    [System.NonSerialized]
    public static bool level39;
    [System.NonSerialized]
    public static bool level40;

    /// <summary>
    /// Shown while the next scene loads; it must be assigned, since Start and Bas both call
    /// SetActive on it.
    /// </summary>
    public GameObject loading;
	/// <summary>
	/// Bas overwrites this with the object's name, so any value set in the Inspector is replaced
	/// before it is compared.
	/// </summary>
	public string levelName;

	/// <summary>
	/// Every instance clears the same static flags, so a level picked on an earlier visit is
	/// forgotten when this scene starts again.
	/// </summary>
	public void  Start ()
	{
		level1 = false;
		level2 = false;
		level3 = false;
		level4 = false;
		level5 = false;
		level6 = false;
		level7 = false;
		level8 = false;
		level9 = false;
		level10 = false;
		level11 = false;
		level12 = false;
		level13 = false;
		level14 = false;
		level15 = false;
		level16 = false;
		level17 = false;
		level18 = false;
		level19 = false;
		level20 = false;
		level21 = false;
		level22 = false;
		level23 = false;
		level24 = false;
		level25 = false;
		level26 = false;
		level27 = false;
		level28 = false;
		level29 = false;
		level30 = false;
        level31 = false;
        level32 = false;
        level33 = false;
        level34 = false;
        level35 = false;
        level36 = false;
        level37 = false;
        level38 = false;
        level39 = false;
        level40 = false;

        // Hidden at start, so it appears only after Bas runs.
        loading.SetActive(false);
	}

	/// <summary>
	/// The else-if chain sets at most one flag per call; a name outside "1" to "40" sets none, yet
	/// the scene still loads, and level_secimi then spawns no level.
	/// </summary>
	public void  Bas ()
	{
		// The object's name is the level number as text: a button named "12" sets level12. The
		// comparison is exact, so "012" or " 12" matches nothing.
		levelName = gameObject.name;
		if (levelName == "1") {
			level1 = true;
			// Only levels 1 to 10 write a log line; the later branches just set the flag.
			Debug.Log ("1 e bastın");
		} else if (levelName == "2") {
			level2 = true;
			Debug.Log ("2 ye bastın");
		} else if (levelName == "3") {
			level3 = true;
			Debug.Log ("3 ye bastın");
		} else if (levelName == "4") {
			level4 = true;
			Debug.Log ("4 ye bastın");
		} else if (levelName == "5") {
			level5 = true;
			Debug.Log ("5 ye bastın");
		} else if (levelName == "6") {
			level6 = true;
			Debug.Log ("6 ye bastın");
		} else if (levelName == "7") {
			level7 = true;
			Debug.Log ("7 ye bastın");
		} else if (levelName == "8") {
			level8 = true;
			Debug.Log ("8 ye bastın");
		} else if (levelName == "9") {
			level9 = true;
			Debug.Log ("9 ye bastın");
		} else if (levelName == "10") {
			level10 = true;
			Debug.Log ("10 ye bastın");

        } else if (levelName == "11") {
            level11 = true;
        } else if (levelName == "12") {
            level12 = true;
        } else if (levelName == "13") {
            level13 = true;
        } else if (levelName == "14") {
            level14 = true;
        } else if (levelName == "15") {
            level15 = true;
        } else if (levelName == "16") {
            level16 = true;
        } else if (levelName == "17") {
            level17 = true;
        } else if (levelName == "18") {
            level18 = true;
        } else if (levelName == "19") {
            level19 = true;
        } else if (levelName == "20") {
            level20 = true;
        } else if (levelName == "21") {
            level21 = true;
        } else if (levelName == "22") {
            level22 = true;
        } else if (levelName == "23") {
            level23 = true;
        } else if (levelName == "24") {
            level24 = true;
        } else if (levelName == "25") {
            level25 = true;
        } else if (levelName == "26") {
            level26 = true;
        } else if (levelName == "27") {
            level27 = true;
        } else if (levelName == "28") {
            level28 = true;
        } else if (levelName == "29") {
            level29 = true;
        } else if (levelName == "30") {
            level30 = true;
        } else if (levelName == "31") {
            level31 = true;
        } else if (levelName == "32") {
            level32 = true;
        } else if (levelName == "33") {
            level33 = true;
        } else if (levelName == "34") {
            level34 = true;
        } else if (levelName == "35") {
            level35 = true;
        } else if (levelName == "36") {
            level36 = true;
        } else if (levelName == "37") {
            level37 = true;
        } else if (levelName == "38") {
            level38 = true;
        } else if (levelName == "39") {
            level39 = true;
        } else if (levelName == "40") {
            level40 = true;
        }

        // The scene is requested by name, so "TheCity" must be in the build settings; the flags
        // set above are static and stay readable after this scene's objects are destroyed.
        Application.LoadLevel("TheCity");
		// Runs after the load request; the loading object stays active until this scene's objects
		// are destroyed.
		loading.SetActive(true);
	}
}
