using UnityEngine;


public class kamera_touch: MonoBehaviour {

	public float speed;
	public GameObject ObjectB;
	private float increment;
	private Quaternion rotation;

	public kamera_touch ()
	{
		speed = 4.0f;
	}

	public virtual void  Update ()
	{
		// At the default speed increment grows by 0.04 per frame and passes 1 after 26 frames;
		// Lerp and Slerp clamp t, so the camera then sits at ObjectB.
		if (!(increment > 1)) {
			increment += speed / 100;
		}
		
		transform.position = Vector3.Lerp (transform.position, ObjectB.transform.position, increment);
		
		Vector3 direction = ObjectB.transform.position - transform.position;
		
		// Once the camera sits at ObjectB the direction is zero; it keeps the last facing.
		if (direction != Vector3.zero) {
			rotation = Quaternion.LookRotation (direction);
		}
		
		transform.rotation = Quaternion.Slerp (transform.rotation, rotation, increment);
	}
}
