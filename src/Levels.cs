/*
 * Every frame, reads the value stored under each key from LevelNumber0 to LevelNumber23 and sets
 * the matching button's horizontal texture offset to 0.2, 0.4, 0.6 or 0.8. A value that matches no
 * case leaves that button's offset unchanged, and this method never resets an offset, so a button
 * keeps its scene default until a case matches and then keeps the last offset chosen. Other
 * classes here write these keys: LevelWin stores 1, LevelTests stores 0 in LevelNumber1, and
 * DeletePlayerPrefs clears them all. LevelNumber0 differs from the other keys, because its first
 * case tests 0 rather than 1.
 */
using UnityEngine;

public class Levels : MonoBehaviour 
{
	float MaterialPosition1;
	/// <summary>
	/// Offset table: 0.2 for a stored 1, 0.4 for 2, 0.6 for 3 and 0.8 for 4; for LevelNumber0, 0.2
	/// goes with 0 instead of 1.
	/// </summary>
	float MaterialPosition2 = 0.2f;
	float MaterialPosition3 = 0.4f;
	float MaterialPosition4 = 0.6f;
	float MaterialPosition5 = 0.8f;
	
	public GameObject loadingLevel;
		
	/// <summary>
	/// Each buttonN pairs with key LevelNumberN. Update fails on any unassigned button whose key
	/// matches a case, and that aborts the rest of Update for the frame.
	/// </summary>
	public Transform button0;
	public Transform button1;
	public Transform button2;
	public Transform button3;
	public Transform button4;
	public Transform button5;
	public Transform button6;
	public Transform button7;
	public Transform button8;
	public Transform button9;
	public Transform button10;
	public Transform button11;
	public Transform button12;
	public Transform button13;
	public Transform button14;	
	public Transform button15;
	public Transform button16;
	public Transform button17;
	public Transform button18;
	public Transform button19;
	public Transform button20;
	public Transform button21;
	public Transform button22;
	public Transform button23;	
	
	public void  Start () 
	{
	}
		
	// Update is called once per frame
	public void  Update () 
	{
	
					// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved progress
					// this first case already matches and button0 gets (0.2, 0). A stored 1
					// matches none of these cases.
					if(PlayerPrefs.GetInt("LevelNumber0") == 0) 
					{
						button0.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber0") ==2)
					{
						// Reached when LevelNumber0 is 2, giving button0 (0.4, 0), the same as the
						// other buttons for that value.
						button0.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
													else if (PlayerPrefs.GetInt("LevelNumber0") ==3)
													{
														button0.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
													}
																		else if (PlayerPrefs.GetInt("LevelNumber0") ==4)
																		{
																			button0.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
																		}
					// While LevelTests runs, it rewrites this key to 0 every frame, so none of
					// these cases match and button1 keeps its offset. A 1 from LevelWin selects
					// (0.2, 0).
					if(PlayerPrefs.GetInt("LevelNumber1") == 1) 
					{
						button1.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber1") ==2)
					{
						// A stored 2 skips the first test and sets button1 to (0.4, 0).
						button1.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber1") ==3)
										{
											button1.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber1") ==4)
															{
																button1.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Each chain reads its key again for every test, so a value of 4 costs four
					// GetInt calls before (0.8, 0) is chosen.
					if(PlayerPrefs.GetInt("LevelNumber2") == 1) 
					{
						button2.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber2") ==2)
					{
						button2.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber2") ==3)
										{
											button2.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber2") ==4)
															{
																button2.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Worked case: LevelNumber3 = 3 fails == 1 and == 2 and matches == 3, so
					// button3's offset becomes (MaterialPosition4, 0) = (0.6, 0).
					if(PlayerPrefs.GetInt("LevelNumber3") == 1) 
					{
						button3.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber3") ==2)
					{
						button3.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber3") ==3)
										{
											button3.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber3") ==4)
															{
																// Reached only when LevelNumber3 is 4, after three
																// failed compares.
																button3.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Values such as 5 or -1 match no branch, so button4 keeps whatever offset it
					// had, from the scene or an earlier frame.
					if(PlayerPrefs.GetInt("LevelNumber4") == 1) 
					{
						button4.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber4") ==2)
					{
						button4.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber4") ==3)
										{
											button4.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber4") ==4)
															{
																button4.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Reading renderer.material gives this button its own material instance, so
					// the offset change does not spread to other objects that share the material
					// asset.
					if(PlayerPrefs.GetInt("LevelNumber5") == 1) 
					{
						button5.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber5") ==2)
					{
						button5.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber5") ==3)
										{
											button5.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber5") ==4)
															{
																button5.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Only the X offset varies. Y is set to 0 in every case, so any vertical
					// offset on button6's material is overwritten once a case matches.
					if(PlayerPrefs.GetInt("LevelNumber6") == 1) 
					{
						button6.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber6") ==2)
					{
						button6.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber6") ==3)
										{
											button6.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber6") ==4)
															{
																button6.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// A stored 2 skips the first case and selects (0.4, 0) for button7.
					if(PlayerPrefs.GetInt("LevelNumber7") == 1) 
					{
						button7.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber7") ==2)
					{
						button7.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber7") ==3)
										{
											button7.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber7") ==4)
															{
																button7.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// The cases are chained else-ifs, so at most one offset is written to button8
					// per frame.
					if(PlayerPrefs.GetInt("LevelNumber8") == 1) 
					{
						button8.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber8") ==2)
					{
						button8.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber8") ==3)
										{
											button8.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber8") ==4)
															{
																button8.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// LoadLevelButtons10 also reads LevelNumber9: the 1 that unlocks Level10 there
					// is the value that gives button9 (0.2, 0) here.
					if(PlayerPrefs.GetInt("LevelNumber9") == 1) 
					{
						button9.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber9") ==2)
					{
						button9.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber9") ==3)
										{
											button9.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber9") ==4)
															{
																button9.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// LevelNumber10 is the key LoadLevelButtons11 checks before loading Level11. A
					// 1 here gives button10 (0.2, 0).
					if(PlayerPrefs.GetInt("LevelNumber10") == 1) 
					{
						button10.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber10") ==2)
					{
						button10.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber10") ==3)
										{
											button10.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber10") ==4)
															{
																button10.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Any value from 1 to 4 here passes the test that unlocks Level12 in
					// LoadLevelButtons12, and it gives button11 one of the four offsets.
					if(PlayerPrefs.GetInt("LevelNumber11") == 1) 
					{
						button11.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber11") ==2)
					{
						button11.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber11") ==3)
										{
											button11.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber11") ==4)
															{
																button11.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// LevelNumber12 feeds LoadLevelButtons13. Values 1 to 4 pass its >= 1 test,
					// and each one picks a different offset for button12.
					if(PlayerPrefs.GetInt("LevelNumber12") == 1) 
					{
						button12.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber12") ==2)
					{
						button12.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber12") ==3)
										{
											button12.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber12") ==4)
															{
																button12.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// LevelNumber13 gates Level14 in LoadLevelButtons14. A stored 0, the default,
					// leaves button13 unchanged and keeps that level locked.
					if(PlayerPrefs.GetInt("LevelNumber13") == 1) 
					{
						button13.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber13") ==2)
					{
						button13.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber13") ==3)
										{
											button13.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber13") ==4)
															{
																button13.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// LevelNumber14 gates Level15 in LoadLevelButtons15. A 4 here gives button14
					// (0.8, 0), the largest offset in the table.
					if(PlayerPrefs.GetInt("LevelNumber14") == 1) 
					{
						button14.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber14") ==2)
					{
						button14.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber14") ==3)
										{
											button14.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber14") ==4)
															{
																button14.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// When the theNextLevel field of a LevelWin names LevelNumber15, a win stores
					// 1 and button15 switches to (0.2, 0) on the next Update.
					if(PlayerPrefs.GetInt("LevelNumber15") == 1) 
					{
						button15.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber15") ==2)
					{
						button15.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber15") ==3)
										{
											button15.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber15") ==4)
															{
																button15.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// A value of 3 sets button16's offset to (0.6, 0), and the later test for 4 is
					// not evaluated.
					if(PlayerPrefs.GetInt("LevelNumber16") == 1) 
					{
						button16.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber16") ==2)
					{
						button16.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber16") ==3)
										{
											button16.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber16") ==4)
															{
																button16.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// PlayerPrefs persists between sessions, so button17's offset is recomputed
					// from storage on the first Update after the scene loads.
					if(PlayerPrefs.GetInt("LevelNumber17") == 1) 
					{
						button17.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber17") ==2)
					{
						button17.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber17") ==3)
										{
											button17.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber17") ==4)
															{
																button17.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// After DeletePlayerPrefs clears storage, LevelNumber18 reads as 0, so
					// button18 keeps its current offset until the scene is reloaded.
					if(PlayerPrefs.GetInt("LevelNumber18") == 1) 
					{
						button18.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber18") ==2)
					{
						button18.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber18") ==3)
										{
											button18.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber18") ==4)
															{
																button18.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// The tests use ==, so only the exact integers 1 to 4 select an offset for
					// button19.
					if(PlayerPrefs.GetInt("LevelNumber19") == 1) 
					{
						button19.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber19") ==2)
					{
						button19.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber19") ==3)
										{
											button19.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber19") ==4)
															{
																button19.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// A stored 2 gives button20 (0.4, 0), the second entry in the 0.2-step table.
					if(PlayerPrefs.GetInt("LevelNumber20") == 1) 
					{
						button20.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber20") ==2)
					{
						button20.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber20") ==3)
										{
											button20.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber20") ==4)
															{
																button20.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Same four cases as the other buttons: 1, 2, 3 and 4 map to 0.2, 0.4, 0.6 and
					// 0.8 for button21.
					if(PlayerPrefs.GetInt("LevelNumber21") == 1) 
					{
						button21.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber21") ==2)
					{
						button21.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber21") ==3)
										{
											button21.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber21") ==4)
															{
																button21.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// If button22 has no Renderer, reading renderer fails when a case matches, and
					// Update stops before button23 is processed that frame.
					if(PlayerPrefs.GetInt("LevelNumber22") == 1) 
					{
						button22.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber22") ==2)
					{
						button22.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber22") ==3)
										{
											button22.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber22") ==4)
															{
																button22.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
					// Last chain: button23 pairs with LevelNumber23, and a 4 here selects
					// MaterialPosition5, which is 0.8.
					if(PlayerPrefs.GetInt("LevelNumber23") == 1) 
					{
						button23.renderer.material.mainTextureOffset = new Vector2(MaterialPosition2, 0);
					}
					else if (PlayerPrefs.GetInt("LevelNumber23") ==2)
					{
						button23.renderer.material.mainTextureOffset = new Vector2(MaterialPosition3, 0);
					}
										else if (PlayerPrefs.GetInt("LevelNumber23") ==3)
										{
											button23.renderer.material.mainTextureOffset = new Vector2(MaterialPosition4, 0);
										}
															else if (PlayerPrefs.GetInt("LevelNumber23") ==4)
															{
																button23.renderer.material.mainTextureOffset = new Vector2(MaterialPosition5, 0);
															}
	}
}
