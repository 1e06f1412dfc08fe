/*
 * Sets the shared static touched flag when a click or tap ray from the main camera hits this
 * collider. Start clears the flag, and nothing here clears it again.
 */
using UnityEngine;

public class touch_camera : MonoBehaviour {
    public RaycastHit hit;
    public static bool touched;
    public Camera kamera;

    public virtual void Start(  ) {
        touched = false;
    }
    public virtual void Update(  ) {
        if (Input.GetMouseButtonDown(0) && GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)) {
            touched = true;
        }
    }
}
