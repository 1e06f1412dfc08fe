/*
 * Watches each frame for the end of a level. Once EndStateControl.EndGameState is set, the
 * engineRpm body has nearly stopped and no game over is flagged, it shows level_finished, removes
 * gameOver_objesi, clears timer.zamanDevam, zeroes shared CarMain and CarExternalInput inputs and
 * hides controlCanvas. It then scores the run from timer.timerStatic as 1 (up to 6), 2 (above 6 up
 * to 20) or 3 (above 20) and writes that into levelStar_N for the first true levels_button flag.
 * starsSaved, reset in Start, keeps that write to one per instance, and level_Stars reads the same
 * keys to pick a star sprite.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class levelFinished_new : MonoBehaviour
{
	private CarExternalInput multi;

	private collision_detect col_det;

	private CarMain carScript;

	private EndStateControl endstate;

	private levels_button levels_button;

	/// <summary>
	/// Panel switched on once the finish condition holds, and it stays on while the block repeats.
	/// </summary>
	public GameObject level_finished;

	/// <summary>
	/// Only the velocity of this body is read: finished waits until its magnitude drops below 0.1.
	/// </summary>
	public Rigidbody engineRpm;

	/// <summary>
	/// Destroyed on the first frame the finish condition holds.
	/// </summary>
	public GameObject gameOver_objesi;

	/// <summary>
	/// Hidden on finish, alongside zeroing gaz, fren and wheelAngle.
	/// </summary>
	public GameObject controlCanvas;

	/// <summary>
	/// Per-instance guard: once true, every level test below fails, so no second star write happens
	/// until a new instance runs Start.
	/// </summary>
	private bool starsSaved;

	public virtual void Awake()
	{
	}

	/// <summary>
	/// CarMain's inputs are statics, which outlive scene loads, so without this reset values left
	/// from the previous level would carry into this one.
	/// </summary>
	public virtual void Start()
	{
		// Throttle, brake and handbrake start at zero.
		starsSaved = false;
		CarMain.gaz = 0;
		CarMain.fren = 0;
		CarMain.elFreni = 0;
	}

	/// <summary>
	/// No event announces the finish, so finished polls its condition every frame.
	/// </summary>
	public virtual void Update()
	{
		finished();
	}

	public virtual void finished()
	{
		// All three must hold in the same frame. A car still rolling at 0.5 keeps the block closed
		// until it drops below 0.1. A true collision_detect.gameOver blocks it whatever the speed,
		// so a run ending that way writes no stars.
		if (EndStateControl.EndGameState == true && engineRpm.velocity.magnitude < 0.1f && !collision_detect.gameOver)
		{
			// Everything from here repeats each frame the outer test holds, unless the level 3, 4
			// or 5 branch clears EndGameState.
			Object.Destroy(gameOver_objesi);
			level_finished.SetActive(true);
			// zamanDevam is a static on timer, cleared here before timerStatic is read for scoring
			// below.
			timer.zamanDevam = false;
			CarExternalInput.wheelAngle = 0;
			// Only gaz and fren are zeroed here, with wheelAngle centred, and elFreni keeps
			// whatever value it has.
			CarMain.gaz = 0;
			CarMain.fren = 0;
			controlCanvas.SetActive(false);
			// Flags are checked from level 1 up to 40, and only the first true one gets a score.
			// starsSaved limits that to one write per component instance. If no flag is true, nothing
			// is saved and the check repeats every frame.
			if (levels_button.level1 && !starsSaved)
			{
				// The 6 test is nested inside the 20 test, so timerStatic 5 scores 1, 12 scores 2
				// and 25 scores 3, and every level branch below uses this same split.
				if (timer.timerStatic <= 20)
				{
					if (timer.timerStatic <= 6)
					{
						PlayerPrefs.SetInt("levelStar_1", 1);
					}
					else
					{
						PlayerPrefs.SetInt("levelStar_1", 2);
					}
				}
				else
				{
					PlayerPrefs.SetInt("levelStar_1", 3);
				}
				// Once set, every later test in the chain is false too, so following frames walk
				// all 40 checks without writing.
				starsSaved = true;
			}
			else
			{
				// Level 2 saves to levelStar_2, the key level_Stars reads for a button whose
				// parent is named 2, and like level 1 it leaves EndGameState set.
				if (levels_button.level2 && !starsSaved)
				{
					if (timer.timerStatic <= 20)
					{
						if (timer.timerStatic <= 6)
						{
							PlayerPrefs.SetInt("levelStar_2", 1);
						}
						else
						{
							PlayerPrefs.SetInt("levelStar_2", 2);
						}
					}
					else
					{
						PlayerPrefs.SetInt("levelStar_2", 3);
					}
					starsSaved = true;
				}
				else
				{
					// Levels 3 to 5 clear EndGameState before scoring, so on the next frame the
					// outer test fails and the whole finish block, not only the write, stops
					// repeating.
					if (levels_button.level3 && !starsSaved)
					{
						// EndGameState is a static on EndStateControl, so every other reader of it
						// sees false from this point on. The score below is still written in this
						// frame.
						EndStateControl.EndGameState = false;
						if (timer.timerStatic <= 20)
						{
							if (timer.timerStatic <= 6)
							{
								PlayerPrefs.SetInt("levelStar_3", 1);
							}
							else
							{
								PlayerPrefs.SetInt("levelStar_3", 2);
							}
						}
						else
						{
							PlayerPrefs.SetInt("levelStar_3", 3);
						}
						// With EndGameState already false, the next frame never reaches this
						// chain, so for level 3 this flag matters only if EndGameState is raised
						// again while this instance lives.
						starsSaved = true;
					}
					else
					{
						// Level 4: timerStatic 20 passes the outer test but not the inner one, so
						// it stores 2 in levelStar_4.
						if (levels_button.level4 && !starsSaved)
						{
							// Cleared before the score is picked, exactly as for level 3, so the
							// finish block runs for level 4 only once per raise of EndGameState.
							EndStateControl.EndGameState = false;
							if (timer.timerStatic <= 20)
							{
								if (timer.timerStatic <= 6)
								{
									PlayerPrefs.SetInt("levelStar_4", 1);
								}
								else
								{
									PlayerPrefs.SetInt("levelStar_4", 2);
								}
							}
							else
							{
								PlayerPrefs.SetInt("levelStar_4", 3);
							}
							starsSaved = true;
						}
						else
						{
							// Level 5 is the last branch that clears EndGameState, and timerStatic
							// 21 fails the outer test and stores 3 in levelStar_5.
							if (levels_button.level5 && !starsSaved)
							{
								EndStateControl.EndGameState = false;
								if (timer.timerStatic <= 20)
								{
									if (timer.timerStatic <= 6)
									{
										PlayerPrefs.SetInt("levelStar_5", 1);
									}
									else
									{
										PlayerPrefs.SetInt("levelStar_5", 2);
									}
								}
								else
								{
									PlayerPrefs.SetInt("levelStar_5", 3);
								}
								starsSaved = true;
							}
							else
							{
								// Level 6 is stored as levelStar_6. From here on EndGameState is
								// not cleared, so only starsSaved stops repeat writes.
								if (levels_button.level6 && !starsSaved)
								{
									// Level 6: timerStatic 3 passes both tests and stores 1 in
									// levelStar_6.
									if (timer.timerStatic <= 20)
									{
										if (timer.timerStatic <= 6)
										{
											PlayerPrefs.SetInt("levelStar_6", 1);
										}
										else
										{
											PlayerPrefs.SetInt("levelStar_6", 2);
										}
									}
									else
									{
										PlayerPrefs.SetInt("levelStar_6", 3);
									}
									starsSaved = true;
								}
								else
								{
									// Level 7 is reached only when level1 to level6 are false or
									// starsSaved is already true, and in the second case nothing
									// in the chain writes.
									if (levels_button.level7 && !starsSaved)
									{
										if (timer.timerStatic <= 20)
										{
											if (timer.timerStatic <= 6)
											{
												PlayerPrefs.SetInt("levelStar_7", 1);
											}
											else
											{
												PlayerPrefs.SetInt("levelStar_7", 2);
											}
										}
										else
										{
											PlayerPrefs.SetInt("levelStar_7", 3);
										}
										starsSaved = true;
									}
									else
									{
										// Level 8: each write replaces whatever levelStar_8 held,
										// higher or lower, since no stored score is read first, so
										// a saved 3 becomes 1 after a run with timerStatic 4.
										if (levels_button.level8 && !starsSaved)
										{
											if (timer.timerStatic <= 20)
											{
												if (timer.timerStatic <= 6)
												{
													PlayerPrefs.SetInt("levelStar_8", 1);
												}
												else
												{
													PlayerPrefs.SetInt("levelStar_8", 2);
												}
											}
											else
											{
												PlayerPrefs.SetInt("levelStar_8", 3);
											}
											starsSaved = true;
										}
										else
										{
											// Level 9: the score matches what levelFinished_anim
											// shows from the same timerStatic, e.g. 15 shows two
											// stars and stores 2 in levelStar_9.
											if (levels_button.level9 && !starsSaved)
											{
												if (timer.timerStatic <= 20)
												{
													if (timer.timerStatic <= 6)
													{
														PlayerPrefs.SetInt("levelStar_9", 1);
													}
													else
													{
														PlayerPrefs.SetInt("levelStar_9", 2);
													}
												}
												else
												{
													PlayerPrefs.SetInt("levelStar_9", 3);
												}
												starsSaved = true;
											}
											else
											{
												// Level 10: with level3 and level10 both true, only
												// levelStar_3 is written, because the chain takes
												// the level 3 branch and never reaches this test.
												if (levels_button.level10 && !starsSaved)
												{
													if (timer.timerStatic <= 20)
													{
														if (timer.timerStatic <= 6)
														{
															PlayerPrefs.SetInt("levelStar_10", 1);
														}
														else
														{
															PlayerPrefs.SetInt("levelStar_10", 2);
														}
													}
													else
													{
														PlayerPrefs.SetInt("levelStar_10", 3);
													}
													starsSaved = true;
												}
												else
												{
													// Level 11: the stored value is always 1, 2 or 3,
													// which keeps level_Stars' index into starTex within
													// 0 to 3.
													if (levels_button.level11 && !starsSaved)
													{
														if (timer.timerStatic <= 20)
														{
															if (timer.timerStatic <= 6)
															{
																PlayerPrefs.SetInt("levelStar_11", 1);
															}
															else
															{
																PlayerPrefs.SetInt("levelStar_11", 2);
															}
														}
														else
														{
															PlayerPrefs.SetInt("levelStar_11", 3);
														}
														starsSaved = true;
													}
													else
													{
														// Level 12: 6 is the largest timerStatic that still
														// stores 1, because the inner test uses <=.
														if (levels_button.level12 && !starsSaved)
														{
															if (timer.timerStatic <= 20)
															{
																if (timer.timerStatic <= 6)
																{
																	PlayerPrefs.SetInt("levelStar_12", 1);
																}
																else
																{
																	PlayerPrefs.SetInt("levelStar_12", 2);
																}
															}
															else
															{
																PlayerPrefs.SetInt("levelStar_12", 3);
															}
															starsSaved = true;
														}
														else
														{
															// Level 13: 20 is the largest timerStatic that
															// stores 2, and anything above it stores 3 in
															// levelStar_13.
															if (levels_button.level13 && !starsSaved)
															{
																if (timer.timerStatic <= 20)
																{
																	if (timer.timerStatic <= 6)
																	{
																		PlayerPrefs.SetInt("levelStar_13", 1);
																	}
																	else
																	{
																		PlayerPrefs.SetInt("levelStar_13", 2);
																	}
																}
																else
																{
																	PlayerPrefs.SetInt("levelStar_13", 3);
																}
																starsSaved = true;
															}
															else
															{
																// Level 14: the score is written only once the car
																// is below 0.1 speed, not on the frame EndGameState
																// is raised, so timerStatic is read at that later
																// frame.
																if (levels_button.level14 && !starsSaved)
																{
																	if (timer.timerStatic <= 20)
																	{
																		if (timer.timerStatic <= 6)
																		{
																			PlayerPrefs.SetInt("levelStar_14", 1);
																		}
																		else
																		{
																			PlayerPrefs.SetInt("levelStar_14", 2);
																		}
																	}
																	else
																	{
																		PlayerPrefs.SetInt("levelStar_14", 3);
																	}
																	starsSaved = true;
																}
																else
																{
																	// Level 15: a new instance of this component starts
																	// with starsSaved false after Start, so levelStar_15
																	// can be written again on its next finish.
																	if (levels_button.level15 && !starsSaved)
																	{
																		if (timer.timerStatic <= 20)
																		{
																			if (timer.timerStatic <= 6)
																			{
																				PlayerPrefs.SetInt("levelStar_15", 1);
																			}
																			else
																			{
																				PlayerPrefs.SetInt("levelStar_15", 2);
																			}
																		}
																		else
																		{
																			PlayerPrefs.SetInt("levelStar_15", 3);
																		}
																		starsSaved = true;
																	}
																	else
																	{
																		// Level 16: timerStatic 0 passes both tests and
																		// stores 1 in levelStar_16.
																		if (levels_button.level16 && !starsSaved)
																		{
																			if (timer.timerStatic <= 20)
																			{
																				if (timer.timerStatic <= 6)
																				{
																					PlayerPrefs.SetInt("levelStar_16", 1);
																				}
																				else
																				{
																					PlayerPrefs.SetInt("levelStar_16", 2);
																				}
																			}
																			else
																			{
																				PlayerPrefs.SetInt("levelStar_16", 3);
																			}
																			starsSaved = true;
																		}
																		else
																		{
																			// Level 17: after this write EndGameState stays
																			// true, so the panel, zamanDevam and input resets
																			// above keep running every frame while the car stays
																			// still.
																			if (levels_button.level17 && !starsSaved)
																			{
																				if (timer.timerStatic <= 20)
																				{
																					if (timer.timerStatic <= 6)
																					{
																						PlayerPrefs.SetInt("levelStar_17", 1);
																					}
																					else
																					{
																						PlayerPrefs.SetInt("levelStar_17", 2);
																					}
																				}
																				else
																				{
																					PlayerPrefs.SetInt("levelStar_17", 3);
																				}
																				starsSaved = true;
																			}
																			else
																			{
																				// Level 18: a key must be levelStar_ plus the number
																				// level_Stars parses from its button's parent name,
																				// or that button reads 0.
																				if (levels_button.level18 && !starsSaved)
																				{
																					if (timer.timerStatic <= 20)
																					{
																						if (timer.timerStatic <= 6)
																						{
																							PlayerPrefs.SetInt("levelStar_18", 1);
																						}
																						else
																						{
																							PlayerPrefs.SetInt("levelStar_18", 2);
																						}
																					}
																					else
																					{
																						PlayerPrefs.SetInt("levelStar_18", 3);
																					}
																					starsSaved = true;
																				}
																				else
																				{
																					// Level 19: timerStatic 19 passes the outer test
																					// only and stores 2 in levelStar_19.
																					if (levels_button.level19 && !starsSaved)
																					{
																						if (timer.timerStatic <= 20)
																						{
																							if (timer.timerStatic <= 6)
																							{
																								PlayerPrefs.SetInt("levelStar_19", 1);
																							}
																							else
																							{
																								PlayerPrefs.SetInt("levelStar_19", 2);
																							}
																						}
																						else
																						{
																							PlayerPrefs.SetInt("levelStar_19", 3);
																						}
																						starsSaved = true;
																					}
																					else
																					{
																						// Level 20: timerStatic 30 fails the outer test and
																						// stores 3 in levelStar_20.
																						if (levels_button.level20 && !starsSaved)
																						{
																							if (timer.timerStatic <= 20)
																							{
																								if (timer.timerStatic <= 6)
																								{
																									PlayerPrefs.SetInt("levelStar_20", 1);
																								}
																								else
																								{
																									PlayerPrefs.SetInt("levelStar_20", 2);
																								}
																							}
																							else
																							{
																								PlayerPrefs.SetInt("levelStar_20", 3);
																							}
																							starsSaved = true;
																						}
																						else
																						{
																							// Level 21 and every later test run only when each
																							// flag from level1 on is false, or starsSaved is
																							// already true.
																							if (levels_button.level21 && !starsSaved)
																							{
																								if (timer.timerStatic <= 20)
																								{
																									if (timer.timerStatic <= 6)
																									{
																										PlayerPrefs.SetInt("levelStar_21", 1);
																									}
																									else
																									{
																										PlayerPrefs.SetInt("levelStar_21", 2);
																									}
																								}
																								else
																								{
																									PlayerPrefs.SetInt("levelStar_21", 3);
																								}
																								starsSaved = true;
																							}
																							else
																							{
																								// Level 22: timerStatic 6 stores 1 and 7 stores 2 in
																								// levelStar_22, the split falling just above 6.
																								if (levels_button.level22 && !starsSaved)
																								{
																									if (timer.timerStatic <= 20)
																									{
																										if (timer.timerStatic <= 6)
																										{
																											PlayerPrefs.SetInt("levelStar_22", 1);
																										}
																										else
																										{
																											PlayerPrefs.SetInt("levelStar_22", 2);
																										}
																									}
																									else
																									{
																										PlayerPrefs.SetInt("levelStar_22", 3);
																									}
																									starsSaved = true;
																								}
																								else
																								{
																									// Level 23: no branch ever writes 0, so a
																									// levelStar_23 of 0 seen by level_Stars did not come
																									// from this method.
																									if (levels_button.level23 && !starsSaved)
																									{
																										if (timer.timerStatic <= 20)
																										{
																											if (timer.timerStatic <= 6)
																											{
																												PlayerPrefs.SetInt("levelStar_23", 1);
																											}
																											else
																											{
																												PlayerPrefs.SetInt("levelStar_23", 2);
																											}
																										}
																										else
																										{
																											PlayerPrefs.SetInt("levelStar_23", 3);
																										}
																										starsSaved = true;
																									}
																									else
																									{
																										// Level 24: the write happens in the same frame that
																										// level_finished is activated and controlCanvas
																										// hidden.
																										if (levels_button.level24 && !starsSaved)
																										{
																											if (timer.timerStatic <= 20)
																											{
																												if (timer.timerStatic <= 6)
																												{
																													PlayerPrefs.SetInt("levelStar_24", 1);
																												}
																												else
																												{
																													PlayerPrefs.SetInt("levelStar_24", 2);
																												}
																											}
																											else
																											{
																												PlayerPrefs.SetInt("levelStar_24", 3);
																											}
																											starsSaved = true;
																										}
																										else
																										{
																											// Level 25: timerStatic 25 fails the outer test and
																											// stores 3 in levelStar_25.
																											if (levels_button.level25 && !starsSaved)
																											{
																												if (timer.timerStatic <= 20)
																												{
																													if (timer.timerStatic <= 6)
																													{
																														PlayerPrefs.SetInt("levelStar_25", 1);
																													}
																													else
																													{
																														PlayerPrefs.SetInt("levelStar_25", 2);
																													}
																												}
																												else
																												{
																													PlayerPrefs.SetInt("levelStar_25", 3);
																												}
																												starsSaved = true;
																											}
																											else
																											{
																												// Level 26: the branch saves only levelStar_26, and
																												// every other level's key stays untouched.
																												if (levels_button.level26 && !starsSaved)
																												{
																													if (timer.timerStatic <= 20)
																													{
																														if (timer.timerStatic <= 6)
																														{
																															PlayerPrefs.SetInt("levelStar_26", 1);
																														}
																														else
																														{
																															PlayerPrefs.SetInt("levelStar_26", 2);
																														}
																													}
																													else
																													{
																														PlayerPrefs.SetInt("levelStar_26", 3);
																													}
																													starsSaved = true;
																												}
																												else
																												{
																													// Level 27: nothing here loops over levels, so a
																													// level after 40 needs its own branch at the end of
																													// this chain with its own flag and levelStar_ key.
																													if (levels_button.level27 && !starsSaved)
																													{
																														if (timer.timerStatic <= 20)
																														{
																															if (timer.timerStatic <= 6)
																															{
																																PlayerPrefs.SetInt("levelStar_27", 1);
																															}
																															else
																															{
																																PlayerPrefs.SetInt("levelStar_27", 2);
																															}
																														}
																														else
																														{
																															PlayerPrefs.SetInt("levelStar_27", 3);
																														}
																														starsSaved = true;
																													}
																													else
																													{
																														// Level 28: timerStatic 10 stores 2 in levelStar_28.
																														if (levels_button.level28 && !starsSaved)
																														{
																															if (timer.timerStatic <= 20)
																															{
																																if (timer.timerStatic <= 6)
																																{
																																	PlayerPrefs.SetInt("levelStar_28", 1);
																																}
																																else
																																{
																																	PlayerPrefs.SetInt("levelStar_28", 2);
																																}
																															}
																															else
																															{
																																PlayerPrefs.SetInt("levelStar_28", 3);
																															}
																															starsSaved = true;
																														}
																														else
																														{
																															// Level 29: the 6 check must stay inside the 20
																															// check; if a flat if/else tested 20 first, every
																															// run up to 20 would store 2 and none would store 1.
																															if (levels_button.level29 && !starsSaved)
																															{
																																if (timer.timerStatic <= 20)
																																{
																																	if (timer.timerStatic <= 6)
																																	{
																																		PlayerPrefs.SetInt("levelStar_29", 1);
																																	}
																																	else
																																	{
																																		PlayerPrefs.SetInt("levelStar_29", 2);
																																	}
																																}
																																else
																																{
																																	PlayerPrefs.SetInt("levelStar_29", 3);
																																}
																																starsSaved = true;
																															}
																															else
																															{
																																// Level 30: timerStatic 2 passes both tests and
																																// stores 1 in levelStar_30.
																																if (levels_button.level30 && !starsSaved)
																																{
																																	if (timer.timerStatic <= 20)
																																	{
																																		if (timer.timerStatic <= 6)
																																		{
																																			PlayerPrefs.SetInt("levelStar_30", 1);
																																		}
																																		else
																																		{
																																			PlayerPrefs.SetInt("levelStar_30", 2);
																																		}
																																	}
																																	else
																																	{
																																		PlayerPrefs.SetInt("levelStar_30", 3);
																																	}
																																	starsSaved = true;
																																}
																																else
																																{
																																	// Level 31: like every branch from level 6 on, this
																																	// leaves EndGameState set.
																																	if (levels_button.level31 && !starsSaved)
																																	{
																																		if (timer.timerStatic <= 20)
																																		{
																																			if (timer.timerStatic <= 6)
																																			{
																																				PlayerPrefs.SetInt("levelStar_31", 1);
																																			}
																																			else
																																			{
																																				PlayerPrefs.SetInt("levelStar_31", 2);
																																			}
																																		}
																																		else
																																		{
																																			PlayerPrefs.SetInt("levelStar_31", 3);
																																		}
																																		starsSaved = true;
																																	}
																																	else
																																	{
																																		// Level 32: timerStatic 16 stores 2 in levelStar_32.
																																		if (levels_button.level32 && !starsSaved)
																																		{
																																			if (timer.timerStatic <= 20)
																																			{
																																				if (timer.timerStatic <= 6)
																																				{
																																					PlayerPrefs.SetInt("levelStar_32", 1);
																																				}
																																				else
																																				{
																																					PlayerPrefs.SetInt("levelStar_32", 2);
																																				}
																																			}
																																			else
																																			{
																																				PlayerPrefs.SetInt("levelStar_32", 3);
																																			}
																																			starsSaved = true;
																																		}
																																		else
																																		{
																																			// Level 33: with starsSaved already true from an
																																			// earlier frame, this test fails even when level33
																																			// is true.
																																			if (levels_button.level33 && !starsSaved)
																																			{
																																				if (timer.timerStatic <= 20)
																																				{
																																					if (timer.timerStatic <= 6)
																																					{
																																						PlayerPrefs.SetInt("levelStar_33", 1);
																																					}
																																					else
																																					{
																																						PlayerPrefs.SetInt("levelStar_33", 2);
																																					}
																																				}
																																				else
																																				{
																																					PlayerPrefs.SetInt("levelStar_33", 3);
																																				}
																																				starsSaved = true;
																																			}
																																			else
																																			{
																																				// Level 34: timerStatic 40 stores 3 in levelStar_34.
																																				if (levels_button.level34 && !starsSaved)
																																				{
																																					if (timer.timerStatic <= 20)
																																					{
																																						if (timer.timerStatic <= 6)
																																						{
																																							PlayerPrefs.SetInt("levelStar_34", 1);
																																						}
																																						else
																																						{
																																							PlayerPrefs.SetInt("levelStar_34", 2);
																																						}
																																					}
																																					else
																																					{
																																						PlayerPrefs.SetInt("levelStar_34", 3);
																																					}
																																					starsSaved = true;
																																				}
																																				else
																																				{
																																					// Level 35: the stored value becomes the starTex
																																					// index in level_Stars, so 3 picks the fourth
																																					// sprite.
																																					if (levels_button.level35 && !starsSaved)
																																					{
																																						if (timer.timerStatic <= 20)
																																						{
																																							if (timer.timerStatic <= 6)
																																							{
																																								PlayerPrefs.SetInt("levelStar_35", 1);
																																							}
																																							else
																																							{
																																								PlayerPrefs.SetInt("levelStar_35", 2);
																																							}
																																						}
																																						else
																																						{
																																							PlayerPrefs.SetInt("levelStar_35", 3);
																																						}
																																						starsSaved = true;
																																					}
																																					else
																																					{
																																						// Level 36: timerStatic 6 is still inside the inner
																																						// test and stores 1 in levelStar_36.
																																						if (levels_button.level36 && !starsSaved)
																																						{
																																							if (timer.timerStatic <= 20)
																																							{
																																								if (timer.timerStatic <= 6)
																																								{
																																									PlayerPrefs.SetInt("levelStar_36", 1);
																																								}
																																								else
																																								{
																																									PlayerPrefs.SetInt("levelStar_36", 2);
																																								}
																																							}
																																							else
																																							{
																																								PlayerPrefs.SetInt("levelStar_36", 3);
																																							}
																																							starsSaved = true;
																																						}
																																						else
																																						{
																																							// Level 37: the score depends only on timerStatic;
																																							// speed, collisions and wheelAngle play no part in
																																							// the value.
																																							if (levels_button.level37 && !starsSaved)
																																							{
																																								if (timer.timerStatic <= 20)
																																								{
																																									if (timer.timerStatic <= 6)
																																									{
																																										PlayerPrefs.SetInt("levelStar_37", 1);
																																									}
																																									else
																																									{
																																										PlayerPrefs.SetInt("levelStar_37", 2);
																																									}
																																								}
																																								else
																																								{
																																									PlayerPrefs.SetInt("levelStar_37", 3);
																																								}
																																								starsSaved = true;
																																							}
																																							else
																																							{
																																								// Level 38: timerStatic 18 stores 2 in levelStar_38.
																																								if (levels_button.level38 && !starsSaved)
																																								{
																																									if (timer.timerStatic <= 20)
																																									{
																																										if (timer.timerStatic <= 6)
																																										{
																																											PlayerPrefs.SetInt("levelStar_38", 1);
																																										}
																																										else
																																										{
																																											PlayerPrefs.SetInt("levelStar_38", 2);
																																										}
																																									}
																																									else
																																									{
																																										PlayerPrefs.SetInt("levelStar_38", 3);
																																									}
																																									starsSaved = true;
																																								}
																																								else
																																								{
																																									// Level 39: reached only after 38 earlier level
																																									// tests have failed, since each level adds one more
																																									// nested else.
																																									if (levels_button.level39 && !starsSaved)
																																									{
																																										if (timer.timerStatic <= 20)
																																										{
																																											if (timer.timerStatic <= 6)
																																											{
																																												PlayerPrefs.SetInt("levelStar_39", 1);
																																											}
																																											else
																																											{
																																												PlayerPrefs.SetInt("levelStar_39", 2);
																																											}
																																										}
																																										else
																																										{
																																											PlayerPrefs.SetInt("levelStar_39", 3);
																																										}
																																										starsSaved = true;
																																									}
																																									else
																																									{
																																										// Level 40 closes the chain with no else after it,
																																										// so a frame where no flag is true ends here.
																																										if (levels_button.level40 && !starsSaved)
																																										{
																																											if (timer.timerStatic <= 20)
																																											{
																																												if (timer.timerStatic <= 6)
																																												{
																																													PlayerPrefs.SetInt("levelStar_40", 1);
																																												}
																																												else
																																												{
																																													PlayerPrefs.SetInt("levelStar_40", 2);
																																												}
																																											}
																																											else
																																											{
																																												PlayerPrefs.SetInt("levelStar_40", 3);
																																											}
																																											starsSaved = true;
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
}
