using UnityEngine;


/// <summary>
/// Eases this object toward ObjectB and turns it until its yaw reaches -30, but only while
/// touch_camera.touched is set.
/// </summary>
public class izleme_obje: MonoBehaviour {
	
	public float speed;
	public Transform ObjectB;
	private float increment;
	private Quaternion rotation;

	public izleme_obje ()
	{
		speed = 4.0f;
	}

	public virtual void  Update ()
	{
		if (touch_camera.touched) {
			// At the default speed increment grows by 0.004 per frame; Lerp clamps t at 1, after
			// which the object sits on ObjectB.
			if (!(increment > 1)) {
				increment += speed / 1000;
			}
		
			transform.position = Vector3.Lerp (transform.position, ObjectB.transform.position, increment);
		
			transform.Rotate (0, -40 * Time.deltaTime, 0);
			// localEulerAngles.y runs 0 to 360; DeltaAngle reads it as -180 to 180.
			if (Mathf.DeltaAngle (0, transform.localEulerAngles.y) < -30) {
				Vector3 angles = transform.localEulerAngles;
				angles.y = -30;
				transform.localEulerAngles = angles;
			}
		}
	}
}
