/*
 * Maps Escape to a back step chosen by the current scene name: TheCity goes to level_select_new,
 * garaj and level_select_new go to main_menu, and main_menu quits. Any other scene ignores the
 * key.
 */
using UnityEngine;

public class backPress : MonoBehaviour {
    public virtual void Update(  ) {
        if ((Input.GetKeyDown(KeyCode.Escape)) && (Application.loadedLevelName == "TheCity")) {
            Application.LoadLevel("level_select_new");
        }
        if ((Input.GetKeyDown(KeyCode.Escape)) && (Application.loadedLevelName == "garaj")) {
            Application.LoadLevel("main_menu");
        }
        if ((Input.GetKeyDown(KeyCode.Escape)) && (Application.loadedLevelName == "level_select_new")) {
            Application.LoadLevel("main_menu");
        }
        if ((Input.GetKeyDown(KeyCode.Escape)) && (Application.loadedLevelName == "main_menu")) {
            Application.Quit();
        }
    }
}
