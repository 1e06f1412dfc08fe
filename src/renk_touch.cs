/*
 * Each click or tap whose ray hits this object's collider advances a counter from 1 to 9, wrapping
 * 9 back to 1. Every frame the current value is written to PlayerPrefs under renk, which renk
 * reads to pick the colour.
 */
using UnityEngine;

public class renk_touch : MonoBehaviour {
    public RaycastHit hit;
    int sayi;

    public virtual void Start(  ) {
    }
    public virtual void Update(  ) {
        if (Input.GetMouseButtonDown(0) && GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)) {
            // The counter starts at 0, so nothing is written before the first hit. The tenth
            // increment would reach 10, which is reset to 1.
            sayi++;
            if (sayi == 10)
                sayi = 1;
            Debug.Log(("sayi " + sayi));
        }
        if (sayi == 1) {
            PlayerPrefs.SetInt("renk", 1);
        }
        if (sayi == 2) {
            PlayerPrefs.SetInt("renk", 2);
        }
        if (sayi == 3) {
            PlayerPrefs.SetInt("renk", 3);
        }
        if (sayi == 4) {
            PlayerPrefs.SetInt("renk", 4);
        }
        if (sayi == 5) {
            PlayerPrefs.SetInt("renk", 5);
        }
        if (sayi == 6) {
            PlayerPrefs.SetInt("renk", 6);
        }
        if (sayi == 7) {
            PlayerPrefs.SetInt("renk", 7);
        }
        if (sayi == 8) {
            PlayerPrefs.SetInt("renk", 8);
        }
        if (sayi == 9) {
            PlayerPrefs.SetInt("renk", 9);
        }
    }
}
