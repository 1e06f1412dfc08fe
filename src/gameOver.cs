/*
 * Each frame while collision_detect.gameOver is set, stops the timer, zeroes steering, throttle
 * and brake, hides the control canvas and shows the game-over object. The startapp object also
 * appears when the number picked at Start is 1.
 */
using UnityEngine;

public class gameOver : MonoBehaviour {
    collision_detect col_det;
    CarMain carScript;
    CarExternalInput multi;
    public GameObject gameOverObjesi;
    public GameObject startapp;
    public GameObject controlCanvas;
    int rastgeleSayi;

    public virtual void Start(  ) {
        collision_detect.gameOver = false;
        // The integer Range excludes 3 and gives 0, 1 or 2, so startapp shows in about one run in
        // three.
        rastgeleSayi = Random.Range(0, 3);
    }
    public virtual void Update(  ) {
        if (collision_detect.gameOver) {
            timer.zamanDevam = false;
            CarExternalInput.wheelAngle = 0;
            CarMain.gaz = 0;
            CarMain.fren = 0;
            controlCanvas.SetActive(false);
            if (gameOverObjesi != null) {
                gameOverObjesi.SetActive(true);
                if (rastgeleSayi == 1) {
                    startapp.SetActive(true);
                }
            }
        }
    }
}
