/*
 * Handlers for in-game buttons. The driving handlers write 1 or 0 into static input fields on
 * CarMain (gaz, fren, elFreni), so each press handler must be followed by its _Cek release handler
 * or the input stays held. Kamera steps a CameraControl through cameras 0, 1 and 2. The scene
 * handlers open the menu or level select, reload the scene, or move the single active
 * levels_button flag forward and reload the same scene.
 */
using UnityEngine;

public class button_OnClick_ic : MonoBehaviour {
    CarMain carMain;
    /// <summary>
    /// Nothing here assigns this field, so it must be set from outside before Kamera runs; Kamera
    /// dereferences it without a check.
    /// </summary>
    public CameraControl kameraSc;
    /// <summary>
    /// Optional object shown while braking. Fren and Fren_Cek skip it when it is unassigned.
    /// </summary>
    public GameObject stop;

    public virtual void Start(  ) {
    }
    /// <summary>
    /// Value 1 means pressed. Nothing here resets it per frame, so it stays 1 until Gaz_Cek clears
    /// it.
    /// </summary>
    public virtual void Gaz(  ) {
        CarMain.gaz = 1;
    }
    public virtual void Gaz_Cek(  ) {
        CarMain.gaz = 0;
    }
    /// <summary>
    /// A brake press also shows the stop object; Fren_Cek undoes both effects together.
    /// </summary>
    public virtual void Fren(  ) {
        CarMain.fren = 1;
        // Unity's object truth test is false for an unassigned or destroyed object, so a missing
        // stop object is simply skipped.
        if (stop) {
            stop.SetActive(true);
        }
    }
    public virtual void Fren_Cek(  ) {
        CarMain.fren = 0;
        if (stop) {
            stop.SetActive(false);
        }
    }
    /// <summary>
    /// The hand brake flag is separate from fren, so both can be 1 at the same time.
    /// </summary>
    public virtual void ElFren(  ) {
        CarMain.elFreni = 1;
    }
    public virtual void ElFren_Cek(  ) {
        CarMain.elFreni = 0;
    }
    /// <summary>
    /// Cycles 0 to 1 to 2 and back to 0. Starting at 2, one call switches to 0. Any other
    /// m_currCamera value matches no branch and leaves the camera unchanged.
    /// </summary>
    public virtual void Kamera(  ) {
        if (kameraSc.m_currCamera == 0) {
            kameraSc.SwitchTo(1);
        } else {
            if (kameraSc.m_currCamera == 1) {
                kameraSc.SwitchTo(2);
            } else {
                if (kameraSc.m_currCamera == 2) {
                    kameraSc.SwitchTo(0);
                }
            }
        }
    }
    public virtual void Ana_Menu(  ) {
        Application.LoadLevel("main_menu");
    }
    public virtual void LevelSelect(  ) {
        Application.LoadLevel("level_select_new");
    }
    /// <summary>
    /// Reloads the current scene by build index. The levels_button flags are static and untouched
    /// here, so the same level plays again.
    /// </summary>
    public virtual void Restart(  ) {
        Application.LoadLevel(Application.loadedLevel);
    }
    /// <summary>
    /// The level flags act as a single marker. The chain finds the first true flag from level1
    /// upward, clears it, sets the next one and reloads the current scene, so only one step happens
    /// per call. Static fields survive the scene load, which is how the new flag is still set once
    /// the scene is open again. If no flag is true, nothing is loaded.
    /// </summary>
    public virtual void Next_Level(  ) {
        // The first true flag from level1 upward decides the step. If level1 and level7 were both
        // true, only level1 would advance on this call.
        if (levels_button.level1) {
            // Clearing the current flag is what moves the marker. Without it, level1 stays true
            // and every later call would land on this branch again.
            levels_button.level1 = false;
            // The next flag is set before the reload, so level2 is already true when the scene
            // loads again.
            levels_button.level2 = true;
            // Reloading by build index reuses the same scene for every level step instead of
            // loading a different one.
            Application.LoadLevel(Application.loadedLevel);
        } else {
            // Reached only when level1 is false. With level2 true and nothing before it, one call
            // leaves level3 as the true flag.
            if (levels_button.level2) {
                levels_button.level2 = false;
                levels_button.level3 = true;
                Application.LoadLevel(Application.loadedLevel);
            } else {
                // Needs level1 and level2 to be false. If level3 and level9 are both true, this
                // branch takes level3 and leaves level9 true and untouched.
                if (levels_button.level3) {
                    levels_button.level3 = false;
                    levels_button.level4 = true;
                    Application.LoadLevel(Application.loadedLevel);
                } else {
                    // Every branch repeats the same steps: clear, set next, reload. Only the
                    // level40 branch differs, so adding a level means changing that last branch to
                    // this shape.
                    if (levels_button.level4) {
                        levels_button.level4 = false;
                        levels_button.level5 = true;
                        Application.LoadLevel(Application.loadedLevel);
                    } else {
                        // Level 5 to 6. Starting from level5, three calls leave level8 true: 5 to
                        // 6, 6 to 7, then 7 to 8.
                        if (levels_button.level5) {
                            levels_button.level5 = false;
                            levels_button.level6 = true;
                            Application.LoadLevel(Application.loadedLevel);
                        } else {
                            // Only one LoadLevel call runs per Next_Level call, because each
                            // branch sits in the else of the one before it.
                            if (levels_button.level6) {
                                levels_button.level6 = false;
                                levels_button.level7 = true;
                                Application.LoadLevel(Application.loadedLevel);
                            } else {
                                // Level 7 to 8. A call made when level7 is false but level8 is
                                // true skips this branch and advances level8 instead.
                                if (levels_button.level7) {
                                    levels_button.level7 = false;
                                    levels_button.level8 = true;
                                    Application.LoadLevel(Application.loadedLevel);
                                } else {
                                    // The checks run in ascending order, so a call's cost grows
                                    // with the level: reaching this branch takes eight flag tests.
                                    if (levels_button.level8) {
                                        levels_button.level8 = false;
                                        levels_button.level9 = true;
                                        Application.LoadLevel(Application.loadedLevel);
                                    } else {
                                        // Level 9 to 10. With level1 to level8 all false and
                                        // level9 true, this is the ninth test and the first one
                                        // that passes.
                                        if (levels_button.level9) {
                                            levels_button.level9 = false;
                                            levels_button.level10 = true;
                                            Application.LoadLevel(Application.loadedLevel);
                                        } else {
                                            // If level10 and level11 were both true, this call
                                            // would clear level10 and set level11 again, leaving
                                            // only level11 true.
                                            if (levels_button.level10) {
                                                levels_button.level10 = false;
                                                levels_button.level11 = true;
                                                Application.LoadLevel(Application.loadedLevel);
                                            } else {
                                                // Level 11 to 12. Flags above the current one are
                                                // not cleared here, so a stray true flag further up
                                                // survives each step.
                                                if (levels_button.level11) {
                                                    levels_button.level11 = false;
                                                    levels_button.level12 = true;
                                                    Application.LoadLevel(Application.loadedLevel);
                                                } else {
                                                    // Level 12 to 13. After the reload, the next
                                                    // Next_Level call starts again from level1 and tests
                                                    // its way down to level13.
                                                    if (levels_button.level12) {
                                                        levels_button.level12 = false;
                                                        levels_button.level13 = true;
                                                        Application.LoadLevel(Application.loadedLevel);
                                                    } else {
                                                        // Level 13 to 14. For example, ten calls starting
                                                        // from level13 leave level23 true, one step per
                                                        // call.
                                                        if (levels_button.level13) {
                                                            levels_button.level13 = false;
                                                            levels_button.level14 = true;
                                                            Application.LoadLevel(Application.loadedLevel);
                                                        } else {
                                                            // Level 14 to 15. Only levels_button fields change
                                                            // in this handler; nothing on CarMain or the timer
                                                            // is reset here.
                                                            if (levels_button.level14) {
                                                                levels_button.level14 = false;
                                                                levels_button.level15 = true;
                                                                Application.LoadLevel(Application.loadedLevel);
                                                            } else {
                                                                // Level 15 to 16. A call made when no flag is true
                                                                // runs through every test, including this one, and
                                                                // loads nothing.
                                                                if (levels_button.level15) {
                                                                    levels_button.level15 = false;
                                                                    levels_button.level16 = true;
                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                } else {
                                                                    // Level 16 to 17. The flag tested and the flag
                                                                    // cleared are the same one, which keeps the marker
                                                                    // moving forward by exactly one.
                                                                    if (levels_button.level16) {
                                                                        levels_button.level16 = false;
                                                                        levels_button.level17 = true;
                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                    } else {
                                                                        // Level 17 to 18. Starting from level17, 23 calls
                                                                        // make level40 the true flag, and the 24th call
                                                                        // returns to level select.
                                                                        if (levels_button.level17) {
                                                                            levels_button.level17 = false;
                                                                            levels_button.level18 = true;
                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                        } else {
                                                                            // Level 18 to 19. Reached only after level1 through
                                                                            // level17 have all tested false.
                                                                            if (levels_button.level18) {
                                                                                levels_button.level18 = false;
                                                                                levels_button.level19 = true;
                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                            } else {
                                                                                // Level 19 to 20. The flags are static, so they stay
                                                                                // set across this reload and across any other scene
                                                                                // loads until some code changes them.
                                                                                if (levels_button.level19) {
                                                                                    levels_button.level19 = false;
                                                                                    levels_button.level20 = true;
                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                } else {
                                                                                    // Level 20 to 21, the halfway point of the forty
                                                                                    // flags. The next call finds level21 here unless an
                                                                                    // earlier flag has been set in the meantime.
                                                                                    if (levels_button.level20) {
                                                                                        levels_button.level20 = false;
                                                                                        levels_button.level21 = true;
                                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                                    } else {
                                                                                        // Level 21 to 22. If code elsewhere sets level3
                                                                                        // while level21 is true, the next call advances
                                                                                        // level3, not level21.
                                                                                        if (levels_button.level21) {
                                                                                            levels_button.level21 = false;
                                                                                            levels_button.level22 = true;
                                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                                        } else {
                                                                                            // Level 22 to 23. Each step sets only the next
                                                                                            // higher flag and never skips ahead.
                                                                                            if (levels_button.level22) {
                                                                                                levels_button.level22 = false;
                                                                                                levels_button.level23 = true;
                                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                                            } else {
                                                                                                // Level 23 to 24. For example, five calls from
                                                                                                // level23 leave level28 true.
                                                                                                if (levels_button.level23) {
                                                                                                    levels_button.level23 = false;
                                                                                                    levels_button.level24 = true;
                                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                                } else {
                                                                                                    // Level 24 to 25. This is the twenty-fourth test in
                                                                                                    // the chain, and all earlier flags must be false to
                                                                                                    // reach it.
                                                                                                    if (levels_button.level24) {
                                                                                                        levels_button.level24 = false;
                                                                                                        levels_button.level25 = true;
                                                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                                                    } else {
                                                                                                        // Level 25 to 26. Unlike this branch, Restart
                                                                                                        // reloads without touching any flag, so the same
                                                                                                        // level repeats.
                                                                                                        if (levels_button.level25) {
                                                                                                            levels_button.level25 = false;
                                                                                                            levels_button.level26 = true;
                                                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                                                        } else {
                                                                                                            // Level 26 to 27. Two calls in a row from level26
                                                                                                            // leave level28 true, with level26 and level27
                                                                                                            // false.
                                                                                                            if (levels_button.level26) {
                                                                                                                levels_button.level26 = false;
                                                                                                                levels_button.level27 = true;
                                                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                                                            } else {
                                                                                                                // Level 27 to 28. The nesting depth here equals the
                                                                                                                // number of flags tested before this one: twenty-six
                                                                                                                // false tests.
                                                                                                                if (levels_button.level27) {
                                                                                                                    levels_button.level27 = false;
                                                                                                                    levels_button.level28 = true;
                                                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                                                } else {
                                                                                                                    // Level 28 to 29. Reached only if no earlier flag is
                                                                                                                    // true, so a leftover low flag blocks this step.
                                                                                                                    if (levels_button.level28) {
                                                                                                                        levels_button.level28 = false;
                                                                                                                        levels_button.level29 = true;
                                                                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                                                                    } else {
                                                                                                                        // Level 29 to 30. Ten more calls after this step
                                                                                                                        // bring play to level40.
                                                                                                                        if (levels_button.level29) {
                                                                                                                            levels_button.level29 = false;
                                                                                                                            levels_button.level30 = true;
                                                                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                                                                        } else {
                                                                                                                            // Level 30 to 31. After this call level31 is true;
                                                                                                                            // nine more calls make level40 true, and the tenth
                                                                                                                            // leaves for level select.
                                                                                                                            if (levels_button.level30) {
                                                                                                                                levels_button.level30 = false;
                                                                                                                                levels_button.level31 = true;
                                                                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                                                                            } else {
                                                                                                                                // Level 31 to 32. Like every branch except the last,
                                                                                                                                // it keeps the player in the reloaded current scene.
                                                                                                                                if (levels_button.level31) {
                                                                                                                                    levels_button.level31 = false;
                                                                                                                                    levels_button.level32 = true;
                                                                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                                                                } else {
                                                                                                                                    // Level 32 to 33. Setting level33 here is what lets
                                                                                                                                    // the level33 branch below run on the next call.
                                                                                                                                    if (levels_button.level32) {
                                                                                                                                        levels_button.level32 = false;
                                                                                                                                        levels_button.level33 = true;
                                                                                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                                                                                    } else {
                                                                                                                                        // Level 33 to 34. Both flags change within the same
                                                                                                                                        // branch, so no call ends with neither level33 nor
                                                                                                                                        // level34 true.
                                                                                                                                        if (levels_button.level33) {
                                                                                                                                            levels_button.level33 = false;
                                                                                                                                            levels_button.level34 = true;
                                                                                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                                                                                        } else {
                                                                                                                                            // Level 34 to 35. With only level34 and level40
                                                                                                                                            // true, this branch runs and level40 waits.
                                                                                                                                            if (levels_button.level34) {
                                                                                                                                                levels_button.level34 = false;
                                                                                                                                                levels_button.level35 = true;
                                                                                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                                                                                            } else {
                                                                                                                                                // Level 35 to 36. Five steps remain before the chain
                                                                                                                                                // hands off to level select.
                                                                                                                                                if (levels_button.level35) {
                                                                                                                                                    levels_button.level35 = false;
                                                                                                                                                    levels_button.level36 = true;
                                                                                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                                                                                } else {
                                                                                                                                                    // Level 36 to 37. A call from level36 and a call
                                                                                                                                                    // from level37 reload the same scene and differ only
                                                                                                                                                    // in which flag is left set.
                                                                                                                                                    if (levels_button.level36) {
                                                                                                                                                        levels_button.level36 = false;
                                                                                                                                                        levels_button.level37 = true;
                                                                                                                                                        Application.LoadLevel(Application.loadedLevel);
                                                                                                                                                    } else {
                                                                                                                                                        // Level 37 to 38. Three calls from level37 leave
                                                                                                                                                        // level40 true.
                                                                                                                                                        if (levels_button.level37) {
                                                                                                                                                            levels_button.level37 = false;
                                                                                                                                                            levels_button.level38 = true;
                                                                                                                                                            Application.LoadLevel(Application.loadedLevel);
                                                                                                                                                        } else {
                                                                                                                                                            // From level38, the first call sets level39, the
                                                                                                                                                            // second sets level40, and the third clears it and
                                                                                                                                                            // opens level select.
                                                                                                                                                            if (levels_button.level38) {
                                                                                                                                                                levels_button.level38 = false;
                                                                                                                                                                levels_button.level39 = true;
                                                                                                                                                                Application.LoadLevel(Application.loadedLevel);
                                                                                                                                                            } else {
                                                                                                                                                                // Level 39 to 40, the last step that keeps play in
                                                                                                                                                                // the current scene.
                                                                                                                                                                if (levels_button.level39) {
                                                                                                                                                                    levels_button.level39 = false;
                                                                                                                                                                    levels_button.level40 = true;
                                                                                                                                                                    Application.LoadLevel(Application.loadedLevel);
                                                                                                                                                                } else {
                                                                                                                                                                    // Last level: no level41 exists, so the flag is
                                                                                                                                                                    // cleared and play goes to level select instead of
                                                                                                                                                                    // reloading. If level40 was the only true flag, all
                                                                                                                                                                    // forty are false afterward and a further call does
                                                                                                                                                                    // nothing.
                                                                                                                                                                    if (levels_button.level40) {
                                                                                                                                                                        levels_button.level40 = false;
                                                                                                                                                                        Application.LoadLevel("level_select_new");
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
