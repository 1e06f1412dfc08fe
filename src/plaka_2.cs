/*
 * Copies the saved "plaka" PlayerPrefs string into this object's TextMesh once, at Start.
 */
using UnityEngine;

[System.Serializable]
public class plaka_2 : MonoBehaviour
{
    TextMesh plakamiz;
    string yeniPlaka;

    public virtual void Start()
    {

        yeniPlaka = PlayerPrefs.GetString("plaka");
        GetComponent<TextMesh>().text = yeniPlaka;

    }
}
