/*
 * Each frame, compares the car's position with the object named Finish_2 on the X and Z axes only.
 * It sets the shared static EndGameState to true while both gaps are under degree, and to false
 * otherwise.
 */
using UnityEngine;

public class EndStateControl : MonoBehaviour {
    public float deltaX;
    public float deltaZ;
    public GameObject car;
    public GameObject finish;
    public static bool EndGameState;
    public float degree;

    public EndStateControl(  ) {
        degree = 0.8f;
    }
    public virtual void Start(  ) {
        EndGameState = false;
        finish = GameObject.Find("Finish_2");
    }
    public virtual void Update(  ) {
        FinishControl();
    }
    public virtual void FinishControl(  ) {
        deltaX = Mathf.Abs((car.transform.position.x - finish.transform.position.x));
        deltaZ = Mathf.Abs((car.transform.position.z - finish.transform.position.z));
        // Height is ignored. With degree 0.8, offsets of 0.5 and 0.79 count as finished, and an
        // offset of exactly 0.8 does not.
        if ((deltaX < degree) && (deltaZ < degree)) {
            EndGameState = true;
        } else {
            EndGameState = false;
        }
    }
}
