/*
 * Runs the same touch-to-colour cycle as renk_touch, but over four values. Each hit on this
 * collider advances the counter from 1 to 4, wrapping back to 1, and every frame the value is
 * written to PlayerPrefs under renk and logged.
 */
using UnityEngine;

public class tac2 : MonoBehaviour {
    public RaycastHit hit;
    renk renk;
    int sayi;

    public virtual void Start(  ) {
    }
    public virtual void Update(  ) {
        if (Input.GetMouseButtonDown(0) && GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)) {
            sayi++;
            // Reaching 5 resets the counter to 1, so a fourth hit gives 4 and a fifth gives 1.
            if (sayi == 5)
                sayi = 1;
            Debug.Log(("sayi " + sayi));
        }
        if (sayi == 1) {
            PlayerPrefs.SetInt("renk", 1);
            Debug.Log("sayi 1 e esit");
        }
        if (sayi == 2) {
            PlayerPrefs.SetInt("renk", 2);
            Debug.Log("sayi 2 e esit");
        }
        if (sayi == 3) {
            PlayerPrefs.SetInt("renk", 3);
            Debug.Log("sayi 3 e esit");
        }
        if (sayi == 4) {
            PlayerPrefs.SetInt("renk", 4);
            Debug.Log("sayi 4 e esit");
        }
    }
}
