/*
 * Each frame points this object at Finish_2, the object found by name at Start.
 */
using UnityEngine;

public class ok_script: MonoBehaviour {

	public GameObject tar;
	public Transform hedef;

	public virtual void  Start ()
	{
		tar = GameObject.Find ("Finish_2");
		
		hedef = tar.transform;
	}

	public virtual void  Update ()
	{
		transform.LookAt (hedef);
	}
}
