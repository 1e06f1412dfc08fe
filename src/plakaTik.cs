/*
 * Runs a click-driven customization screen. Mouse clicks are raycast against scene colliders, and
 * each hit advances one option counter. Update writes each counter into PlayerPrefs, then shows or
 * hides the matching GameObjects from the stored value. Because the visuals follow PlayerPrefs
 * rather than the counters, choices saved earlier are shown from the first frame, before any
 * click. Clicking plakaCol, or setting the static play_ui.plakaDeger flag, opens an IMGUI dialog
 * in OnGUI that edits the "plaka" string, and Update copies that string into a child TextMesh
 * every frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class plakaTik : MonoBehaviour
{
    public RaycastHit hit;
    public GUIStyle tick;
    public GUIStyle cross;

    public String stringToEdit = "Değiştir";
    /// <summary>
    /// True while the OnGUI dialog is shown. Update sets it, and only the dialog's two buttons
    /// clear it.
    /// </summary>
    bool plakaAcik;
    public Collider plakaCol;
    public Collider renkCol;
    public Collider spoylerCol;
    public Collider jantCol;
    public Collider jantCol2;
    public Collider jantCol3;
    public Collider jantCol4;
    public Collider egzozCol;
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    public GameObject jant1;
    public GameObject jant2;
    public GameObject jant3;
    public GameObject jant21;
    public GameObject jant22;
    public GameObject jant23;
    public GameObject jant24;
    public GameObject egzoz1;
    public GameObject egzoz2;
    public GameObject egzoz3;
    /// <summary>
    /// Each counter starts at 0, and 0 matches none of the write checks in Update, so nothing is
    /// stored for an option until its collider is clicked in this session.
    /// </summary>
    int sayi;
    int sayiSpoyler;
    int jantSayi;
    int egzozSayi;

    public TextMesh plaka_menu;

    public virtual void Start()
    {
        stringToEdit = PlayerPrefs.GetString("plaka");
        plakaAcik = false;
    }
     public virtual void Update()
    {
         
        // This runs every frame, so text typed into the open dialog appears on the TextMesh before
        // it is confirmed or cancelled.
        GetComponentInChildren<TextMesh>().text = stringToEdit;
        // Either route opens the dialog. The flag is cleared so that one request opens it only
        // once.
        if (play_ui.plakaDeger || (Input.GetMouseButtonDown(0) && plakaCol.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
plakaAcik = true;
play_ui.plakaDeger = false;
        }
        if (Input.GetMouseButtonDown(0) && (renkCol.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            sayi += 1;
            // Cycles through 1..9. The first click moves 0 to 1, and the click after 9 gives 10,
            // which wraps to 1.
            if (sayi == 10)
            {
                sayi = 1;
            }
            Debug.Log("sayi " + sayi);
        }
        if (Input.GetMouseButtonDown(0) && (spoylerCol.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            sayiSpoyler += 1;
            // These checks overwrite the increment whenever the saved "spoiler" is 1..4, so the
            // next value follows the stored choice: 1→2, 2→3, 3→4, 4→1. The increment only
            // survives when the key holds something else, for example an unset key reads as 0, so
            // a counter at 0 becomes 1.
            if (PlayerPrefs.GetInt("spoiler") == 1)
            {
                sayiSpoyler = 2;
            }
            if (PlayerPrefs.GetInt("spoiler") == 2)
            {
                sayiSpoyler = 3;
            }
            if (PlayerPrefs.GetInt("spoiler") == 3)
            {
                sayiSpoyler = 4;
            }
            if (PlayerPrefs.GetInt("spoiler") == 4)
            {
                sayiSpoyler = 1;
            }


            // Reached only when the saved value is outside 1..4 and the counter was already 4.
            if (sayiSpoyler == 5)
            {
                sayiSpoyler = 1;
            }
            Debug.Log("sayiSpoyler " + sayiSpoyler);
        }

        if (Input.GetMouseButtonDown(0) && (jantCol.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            jantSayi += 1;
            // This uses the same pattern as the spoiler cycle, except that 4 maps to 5. The check
            // below turns 5 into 1, so the stored "jant" steps 1→2→3→4→1.
            if (PlayerPrefs.GetInt("jant") == 1)
            {
                jantSayi = 2;
            }
            if (PlayerPrefs.GetInt("jant") == 2)
            {
                jantSayi = 3;
            }
            if (PlayerPrefs.GetInt("jant") == 3)
            {
                jantSayi = 4;
            }
            if (PlayerPrefs.GetInt("jant") == 4)
            {
                jantSayi = 5;
            }

            if (jantSayi == 5)
            {
                jantSayi = 1;
            }
            Debug.Log("jant Sayisi " + jantSayi);
        }

        // Each of the four jant colliders repeats the same step. PlayerPrefs "jant" is only
        // rewritten further down, so if two of these colliders are hit by one click, both compute
        // the same next value and the choice still advances by one.
        if (Input.GetMouseButtonDown(0) && (jantCol2.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            jantSayi += 1;
            if (PlayerPrefs.GetInt("jant") == 1)
            {
                jantSayi = 2;
            }
            if (PlayerPrefs.GetInt("jant") == 2)
            {
                jantSayi = 3;
            }
            if (PlayerPrefs.GetInt("jant") == 3)
            {
                jantSayi = 4;
            }
            if (PlayerPrefs.GetInt("jant") == 4)
            {
                jantSayi = 5;
            }


            if (jantSayi == 5)
            {
                jantSayi = 1;
            }
            Debug.Log("jant Sayisi " + jantSayi);
        }

        if (Input.GetMouseButtonDown(0) && (jantCol3.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            jantSayi += 1;
            if (PlayerPrefs.GetInt("jant") == 1)
            {
                jantSayi = 2;
            }
            if (PlayerPrefs.GetInt("jant") == 2)
            {
                jantSayi = 3;
            }
            if (PlayerPrefs.GetInt("jant") == 3)
            {
                jantSayi = 4;
            }
            if (PlayerPrefs.GetInt("jant") == 4)
            {
                jantSayi = 5;
            }


            if (jantSayi == 5)
            {
                jantSayi = 1;
            }
            Debug.Log("jant Sayisi " + jantSayi);
        }

        if (Input.GetMouseButtonDown(0) && (jantCol4.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            jantSayi += 1;
            if (PlayerPrefs.GetInt("jant") == 1)
            {
                jantSayi = 2;
            }
            if (PlayerPrefs.GetInt("jant") == 2)
            {
                jantSayi = 3;
            }
            if (PlayerPrefs.GetInt("jant") == 3)
            {
                jantSayi = 4;
            }
            if (PlayerPrefs.GetInt("jant") == 4)
            {
                jantSayi = 5;
            }


            if (jantSayi == 5)
            {
                jantSayi = 1;
            }
            Debug.Log("jant Sayisi " + jantSayi);
        }

        if (Input.GetMouseButtonDown(0) && (egzozCol.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)))
        {
            // Unlike spoiler and jant, this cycle ignores the saved "egzoz" and restarts from 0
            // each session, so the first click always stores 1.
            egzozSayi += 1;
            if (egzozSayi == 5)
            {
                egzozSayi = 1;
            }
            Debug.Log("egzoz " + egzozSayi);
        }

        // The value is written before the show/hide block below, which makes a click visible in
        // the same frame.
        if (egzozSayi == 1)
        {
            PlayerPrefs.SetInt("egzoz", 1);
        }

        if (egzozSayi == 2)
        {
            PlayerPrefs.SetInt("egzoz", 2);
        }

        if (egzozSayi == 3)
        {
            PlayerPrefs.SetInt("egzoz", 3);
        }

        if (egzozSayi == 4)
        {
            PlayerPrefs.SetInt("egzoz", 4);
        }





        if (PlayerPrefs.GetInt("egzoz") == 1)
        {
            egzoz1.SetActive(true);
            egzoz2.SetActive(false);
            egzoz3.SetActive(false);

        }

        if (PlayerPrefs.GetInt("egzoz") == 2)
        {
            egzoz1.SetActive(false);
            egzoz2.SetActive(true);
            egzoz3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("egzoz") == 3)
        {
            egzoz1.SetActive(false);
            egzoz2.SetActive(false);
            egzoz3.SetActive(true);
        }
        // Value 4 hides all three objects.
        if (PlayerPrefs.GetInt("egzoz") == 4)
        {
            egzoz1.SetActive(false);
            egzoz2.SetActive(false);
            egzoz3.SetActive(false);
        }






        //spoilerlar

        if (sayiSpoyler == 1)
        {
            PlayerPrefs.SetInt("spoiler", 1);
        }

        if (sayiSpoyler == 2)
        {
            PlayerPrefs.SetInt("spoiler", 2);
        }

        if (sayiSpoyler == 3)
        {
            PlayerPrefs.SetInt("spoiler", 3);
        }
        if (sayiSpoyler == 4)
        {
            PlayerPrefs.SetInt("spoiler", 4);
        }

        //jantlar

        if (jantSayi == 1)
        {
            PlayerPrefs.SetInt("jant", 1);
        }

        if (jantSayi == 2)
        {
            PlayerPrefs.SetInt("jant", 2);
        }

        if (jantSayi == 3)
        {
            PlayerPrefs.SetInt("jant", 3);
        }
        if (jantSayi == 4)
        {
            PlayerPrefs.SetInt("jant", 4);
        }






        if (PlayerPrefs.GetInt("spoiler") == 1)
        {
            sp1.SetActive(true);
            sp2.SetActive(false);
            sp3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("spoiler") == 2)
        {
            sp1.SetActive(false);
            sp2.SetActive(true);
            sp3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("spoiler") == 3)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(true);
        }
        // As with egzoz, value 4 hides all three spoiler objects.
        if (PlayerPrefs.GetInt("spoiler") == 4)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);

        }





        // Value 1 shows jant1, and value 3 shows jant3.
        if (PlayerPrefs.GetInt("jant") == 1)
        {
            jant1.SetActive(true);
            jant2.SetActive(false);
            jant3.SetActive(false);
        }

        // Values 2 and 4 both show jant2 and differ only in the color set on the jant21..jant24
        // renderers, white or red. The color is reapplied every frame while the value is selected.
        if (PlayerPrefs.GetInt("jant") == 2)
        {
            jant1.SetActive(false);
            jant2.SetActive(true);
            jant3.SetActive(false);
            jant21.GetComponent<Renderer>().material.color = Color.white;
            jant22.GetComponent<Renderer>().material.color = Color.white;
            jant23.GetComponent<Renderer>().material.color = Color.white;
            jant24.GetComponent<Renderer>().material.color = Color.white;

        }
        if (PlayerPrefs.GetInt("jant") == 3)
        {

            jant1.SetActive(false);
            jant2.SetActive(false);
            jant3.SetActive(true);
        }

        if (PlayerPrefs.GetInt("jant") == 4)
        {
            jant1.SetActive(false);
            jant2.SetActive(true);
            jant3.SetActive(false);
            jant21.GetComponent<Renderer>().material.color = Color.red;
            jant22.GetComponent<Renderer>().material.color = Color.red;
            jant23.GetComponent<Renderer>().material.color = Color.red;
            jant24.GetComponent<Renderer>().material.color = Color.red;
        }

        // The color choice is only stored here. Nothing in this class reads "renk" back.
        if (sayi == 1)
        {
            PlayerPrefs.SetInt("renk", 1);
        }

        if (sayi == 2)
        {
            PlayerPrefs.SetInt("renk", 2);
        }
        if (sayi == 3)
        {
            PlayerPrefs.SetInt("renk", 3);
        }
        if (sayi == 4)
        {
            PlayerPrefs.SetInt("renk", 4);
        }
        if (sayi == 5)
        {
            PlayerPrefs.SetInt("renk", 5);
        }
        if (sayi == 6)
        {
            PlayerPrefs.SetInt("renk", 6);
        }
        if (sayi == 7)
        {
            PlayerPrefs.SetInt("renk", 7);
        }
        if (sayi == 8)
        {
            PlayerPrefs.SetInt("renk", 8);
        }
        if (sayi == 9)
        {
            PlayerPrefs.SetInt("renk", 9);
        }
    }
    /// <summary>
    /// Draws the plate dialog while plakaAcik is set. Tick saves the text and closes, cross puts
    /// back the saved text and closes.
    /// </summary>
    public virtual void OnGUI()
    {
        if (plakaAcik == true)
        {
            // Screen.width - Screen.width/1.333 is about a quarter of the width, so the half-size
            // box is centered horizontally. For example, at a width of 1600 the box starts near x
            // 399.7 and is 800 wide. Its top sits near 0.187 of the screen height.
            GUI.Box(new Rect(Screen.width - (Screen.width / 1.333f), Screen.height - (Screen.height / 1.23f), Screen.width / 2, Screen.height / 2), string.Empty);
            // The field accepts at most 10 characters. Its y simplifies to width/8 + width/32 +
            // height/12 - height/32, so the vertical position depends partly on screen width.
            // Terms such as Screen.width/8 use integer division and truncate before they are
            // added.
            stringToEdit = GUI.TextField(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 8, Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32)) + (Screen.height / 12) - (Screen.height / 32), Screen.width / 4, Screen.width / 32), stringToEdit, 10);
           


            // At a width of 1600, x is about 399.7 + 400 + 25 = 824.7. The square button is
            // 1600/12 = 133 pixels, and y simplifies to width/8 + width/32 + height/6.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 4 + Screen.width / 64, Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32)) + (Screen.height / 6), Screen.width / 12, Screen.width / 12), string.Empty, tick))
            {
                PlayerPrefs.SetString("plaka", stringToEdit);
                plakaAcik = false;
            }

            // Screen.width / 20 * 3 is integer math, giving 240 at a width of 1600. That places
            // this button near x 399.7 + 240 + 12 - 25 = 626.7, to the left of the tick button.
            // Restoring the saved string discards any typing done since the dialog opened.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 * 3 + Screen.width / 128 - Screen.width / 64, Screen.height - (Screen.height - (Screen.width / 8) - (Screen.width / 32)) + (Screen.height / 6), Screen.width / 12, Screen.width / 12), string.Empty, cross))
            {
                stringToEdit = PlayerPrefs.GetString("plaka");
                plakaAcik = false;
            }

        }
    }
}
