using UnityEngine;
/// <summary>
/// Camera that trails the target from behind and above, smoothing its yaw and height.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollow : MonoBehaviour
{
	//  Constructor
	public SmoothFollow ()
	{
		// These are defaults only. Values saved in the inspector replace them after construction.
		distance = 10f;
		height = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
	}

	public void LateUpdate ()
	{
		// Exits when the target is unassigned or destroyed. Unity's bool conversion treats a
		// destroyed object as false.
		if (!target) return;
		//    Early out if we don't have a target
		//  Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		// The camera takes only the target's yaw and height. The target's pitch and roll never
		// tilt the follow offset.
		float wantedHeight = target.position.y + height;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		//  Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		//  Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		//  Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0f, currentRotationAngle, 0f);
		//  Set the position of the camera on the x-z plane to:
		//  distance meters behind the target
		transform.position = target.position;
		// Sets the camera distance behind the target along the damped heading. The current height
		// is applied afterwards, which overrides the y value set here.
		transform.position -= (currentRotation * Vector3.forward) * distance;
		//  Set the height of the camera
		transform.position = new Vector3 (transform.position.x, currentHeight, transform.position.z);
		//  Always look at the target
		transform.LookAt (target);
	}
	public Transform target;
	//  The distance in the x-z plane to the target
	public float distance;
	//  the height we want the camera to be above the target
	public float height;
	public float heightDamping;
	public float rotationDamping;
}
// Place the script in the Camera-Control group in the component menu
