using UnityEngine;

/// <summary>
/// Drives the player's car from the shared inputs set by the on-screen buttons: gas speeds it up
/// along its forward, brake slows it to a stop, handbrake stops it harder and with no input it
/// rolls out. It steers with the wheel, or with tilt when the stored control scheme is 2.
/// </summary>
public class CarMain : MonoBehaviour {
    public static int gaz;
    public static int fren;
    public static int elFreni;
    // Speeds in metres a second, their changes in metres a second each second, turns in degrees a second.
    const float maxSpeed = 15f;
    const float acceleration = 5f;
    const float brakeForce = 10f;
    const float handbrakeForce = 20f;
    const float rollOut = 2f;
    const float turnSpeed = 90f;
    float speed;

    public virtual void Update(  ) {
        if (gaz == 1) {
            speed = Mathf.Min(speed + acceleration * Time.deltaTime, maxSpeed);
        }
        float slow = (fren == 1 ? brakeForce : 0) + (elFreni == 1 ? handbrakeForce : 0);
        if (gaz != 1 && slow == 0) {
            slow = rollOut;
        }
        speed = Mathf.Max(speed - slow * Time.deltaTime, 0);
        // denemeControl 2 is tilt; otherwise the wheel steers. A wheel turned right has a negative angle.
        CarExternalInput wheel = GetComponent<CarExternalInput>();
        float steer = PlayerPrefs.GetInt("denemeControl") == 2 ? Input.acceleration.x : -wheel.GetAngle() / wheel.maximumAngle;
        transform.Rotate(0, steer * turnSpeed * (speed / maxSpeed) * Time.deltaTime, 0);
        GetComponent<Rigidbody>().velocity = transform.forward * speed;
    }
}
