/*
 * Once, at Start, shows the spoiler, wheel set and exhaust chosen earlier, read as integers stored
 * under "spoiler", "jant" and "egzoz" in PlayerPrefs. Each part is decided on its own: spoilers
 * and exhausts hide their whole array and then show one entry, while wheels switch whole arrays on
 * or off.
 */
using UnityEngine;

public class modified_oyunIci: MonoBehaviour {

	public GameObject[] Jant_1;
	public GameObject[] Jant_2;
	public GameObject[] Jant_3;
	
	/// <summary>
	/// Stored values 1, 2 and 3 pick index 0, 1 and 2, so a stored 3 needs at least three entries
	/// here and in Egzozlar.
	/// </summary>
	public GameObject[] Spoylerler;
	public GameObject[] Egzozlar;

	public virtual void  Start ()
	{
		// Hangi spoiler seçildiyse onu gosteriyoruz
		
		if (PlayerPrefs.GetInt ("spoiler") == 3) {
			for (int a=0; a<Spoylerler.Length; a++) {
				Spoylerler [a].SetActive (false);
			}
			Spoylerler [2].SetActive (true);
			
		} else if (PlayerPrefs.GetInt ("spoiler") == 2) {
			for (int a=0; a<Spoylerler.Length; a++) {
				Spoylerler [a].SetActive (false);
			}
			Spoylerler [1].SetActive (true);
			
		} else if (PlayerPrefs.GetInt ("spoiler") == 1) {
			for (int a=0; a<Spoylerler.Length; a++) {
				Spoylerler [a].SetActive (false);
			}
			Spoylerler [0].SetActive (true);
			
		} else {
			// Any other value, including the 0 GetInt returns for an unset key, leaves every
			// spoiler hidden.
			for (int a=0; a<Spoylerler.Length; a++) {
				Spoylerler [a].SetActive (false);
			}
		}
		
		
		// Hangi jant seçildiyse onu gosteriyoruz
		
		if (PlayerPrefs.GetInt ("jant") == 3) {
			for (int i=0; i<Jant_1.Length; i++) {
				Jant_1 [i].SetActive (false);
			}
			
			for (int i=0; i<Jant_2.Length; i++) {
				Jant_2 [i].SetActive (false);
			}
			
			for (int i=0; i<Jant_3.Length; i++) {
				Jant_3 [i].SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("jant") == 2) {
			for (int i=0; i<Jant_1.Length; i++) {
				Jant_1 [i].SetActive (false);
			}
			
			for (int i=0; i<Jant_2.Length; i++) {
				Jant_2 [i].SetActive (true);
			}
			
			for (int i=0; i<Jant_3.Length; i++) {
				Jant_3 [i].SetActive (false);
			}
		} else {
			// Unlike the other parts, any value but 2 or 3, even an unset key, shows the Jant_1
			// set.
			for (int i=0; i<Jant_1.Length; i++) {
				Jant_1 [i].SetActive (true);
			}
			
			for (int i=0; i<Jant_2.Length; i++) {
				Jant_2 [i].SetActive (false);
			}
			
			for (int i=0; i<Jant_3.Length; i++) {
				Jant_3 [i].SetActive (false);
			}
		}
		
		
		// Hangi egzoz seçildiyse onu gosteriyoruz
		
		if (PlayerPrefs.GetInt ("egzoz") == 3) {
			for (int e=0; e<Egzozlar.Length; e++) {
				Egzozlar [e].SetActive (false);
			}
			Egzozlar [2].SetActive (true);
			
		} else if (PlayerPrefs.GetInt ("egzoz") == 2) {
			for (int e=0; e<Egzozlar.Length; e++) {
				Egzozlar [e].SetActive (false);
			}
			Egzozlar [1].SetActive (true);
			
		} else if (PlayerPrefs.GetInt ("egzoz") == 1) {
			for (int e=0; e<Egzozlar.Length; e++) {
				Egzozlar [e].SetActive (false);
			}
			Egzozlar [0].SetActive (true);
			
		} else {
			// No exhaust shows for values outside 1 to 3.
			for (int e=0; e<Egzozlar.Length; e++) {
				Egzozlar [e].SetActive (false);
			}
		}
	}
}
