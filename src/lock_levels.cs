/*
 * Destroys this object once the previous level's PlayerPrefs star value is nonzero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[System.Serializable]
public class lock_levels : MonoBehaviour
{
    public string levelName;
    public string lvl;
    int i;

    public void Start()
    {
        levelName = transform.parent.name;
        // A parent named "5" gives the key "levelStar_4"; a non-numeric name makes int.Parse
        // throw.
        i = int.Parse(levelName);
        i -= 1;
        lvl = "levelStar_" + i;
        if (PlayerPrefs.GetInt(lvl) != 0)
        {
            Destroy(gameObject);
        }
    }
}
