/*
 * Sets the shared static gameOver flag when this object collides with an object named engel or
 * engel_1 or tagged TrafficCar. Start clears the flag for each scene.
 */
using UnityEngine;

public class collision_detect : MonoBehaviour {
    public static bool gameOver;

    static collision_detect() {
        gameOver = false;
    }
    public virtual void Start(  ) {
        gameOver = false;
    }
    public virtual void OnCollisionEnter( Collision col ) {
        if (((col.gameObject.name == "engel") || (col.gameObject.name == "engel_1")) || (col.gameObject.tag == "TrafficCar")) {
            gameOver = true;
        }
    }
}
