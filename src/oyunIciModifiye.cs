/*
 * Shows at Start the spoiler object matching the "spoiler" integer stored in PlayerPrefs, with 1
 * to 3 picking sp1 to sp3.
 */
using UnityEngine;

public class oyunIciModifiye: MonoBehaviour {

	public GameObject sp1;
	public GameObject sp2;
	public GameObject sp3;

	public virtual void  Start ()
	{
	
		// ##### Hangi spoiler basli basla ##### 
		
		if (PlayerPrefs.GetInt ("spoiler") == 1) {
			sp1.SetActive (true);
			
			sp2.SetActive (false);
			
			sp3.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("spoiler") == 2) {
			sp1.SetActive (false);
			
			sp2.SetActive (true);
			
			sp3.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("spoiler") == 3) {
			sp1.SetActive (false);
			
			sp2.SetActive (false);
			
			sp3.SetActive (true);
		}
		
		// 4 hides all three; any other value, including an unset key's 0, leaves every object as
		// the scene had it.
		if (PlayerPrefs.GetInt ("spoiler") == 4) {
			sp1.SetActive (false);
			
			sp2.SetActive (false);
			
			sp3.SetActive (false);
		}
	}

	public virtual void  Update ()
	{
	}
}
