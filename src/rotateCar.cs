/*
 * Turns this object about its up axis while a finger that began on one of two GUI textures stays
 * down. The sagTex finger turns it one way and the solTex finger the other, at moveSpeed degrees
 * per second. Each side remembers its own finger id, so both can be held at once with two fingers,
 * and each side releases when its finger ends or is cancelled.
 */
using UnityEngine;

public class rotateCar : MonoBehaviour {
    public GUITexture sagTex;
    public GUITexture solTex;
    bool sagaDon;
    bool solaDon;
    int touchId1;
    int touchId2;
    public int moveSpeed;

    public rotateCar(  ) {
        touchId1 = 1;
        touchId2 = 2;
    }
    public virtual void Start(  ) {
        sagaDon = false;
        solaDon = false;
    }
    public virtual void Update(  ) {
        // While turning, only the remembered finger is followed; new touches on sagTex are ignored
        // until that finger is released.
        if (sagaDon) {
            foreach (Touch dokunma in Input.touches) {
                if (dokunma.fingerId == touchId1) {
                    transform.Rotate((-Vector3.up * Time.deltaTime * moveSpeed));
                    // Ended or Canceled releases the side.
                    if ((dokunma.phase == TouchPhase.Ended) || (dokunma.phase == TouchPhase.Canceled)) {
                        sagaDon = false;
                    }
                }
            }
        } else {
            foreach (Touch dokunma in Input.touches) {
                // If several new touches hit the texture in the same frame, the last one checked
                // becomes the tracked finger.
                if (dokunma.phase == TouchPhase.Began) {
                    if (sagTex.HitTest(dokunma.position) == true) {
                        touchId1 = dokunma.fingerId;
                        sagaDon = true;
                    }
                }
            }
        }
        if (solaDon) {
            foreach (Touch dokunma in Input.touches) {
                if (dokunma.fingerId == touchId2) {
                    transform.Rotate((Vector3.up * Time.deltaTime * moveSpeed));
                    if ((dokunma.phase == TouchPhase.Ended) || (dokunma.phase == TouchPhase.Canceled))
                        solaDon = false;
                }
            }
        } else {
            foreach (Touch dokunma in Input.touches) {
                if (dokunma.phase == TouchPhase.Began) {
                    if (solTex.HitTest(dokunma.position) == true) {
                        touchId2 = dokunma.fingerId;
                        solaDon = true;
                    }
                }
            }
        }
    }
}
