/*
 * Every frame, reads the integer stored under renk in PlayerPrefs and paints this object's
 * material one of nine colours, 1 red through 9 green. Any other value leaves the colour as it is,
 * including the 0 returned when the key is missing.
 */
using UnityEngine;

public class renk : MonoBehaviour {
    public virtual void Update(  ) {
        if (PlayerPrefs.GetInt("renk") == 1) {
            // Renderer.material gives this renderer its own material instance, so only this object
            // is recoloured and not others sharing the material.
            GetComponent<Renderer>().material.color = Color.red;
        }
        if (PlayerPrefs.GetInt("renk") == 2) {
            GetComponent<Renderer>().material.color = Color.white;
        }
        if (PlayerPrefs.GetInt("renk") == 3) {
            GetComponent<Renderer>().material.color = Color.grey;
        }
        if (PlayerPrefs.GetInt("renk") == 4) {
            GetComponent<Renderer>().material.color = Color.yellow;
        }
        if (PlayerPrefs.GetInt("renk") == 5) {
            GetComponent<Renderer>().material.color = Color.blue;
        }
        if (PlayerPrefs.GetInt("renk") == 6) {
            GetComponent<Renderer>().material.color = Color.black;
        }
        if (PlayerPrefs.GetInt("renk") == 7) {
            GetComponent<Renderer>().material.color = Color.cyan;
        }
        if (PlayerPrefs.GetInt("renk") == 8) {
            GetComponent<Renderer>().material.color = Color.magenta;
        }
        if (PlayerPrefs.GetInt("renk") == 9) {
            GetComponent<Renderer>().material.color = Color.green;
        }
    }
}
