/*
 * Runs a customisation screen. Start reads the saved spoiler, jant and egzoz values from
 * PlayerPrefs and turns on the matching objects in Spoylerler, Jantlar and Egzozlar. Button
 * handlers swap b_ana for one sub-panel, turn araba with iTween and write new values back. Spoiler
 * and egzoz keys hold 0 to 3, where 0 hides every object and n shows index n-1. The jant key holds
 * 1 to 3, and any other value falls back to Jantlar[0]. renk is written as 1 to 9 but not read in
 * this class, and plaka text is saved and copied to plaka_mesh.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[Serializable]
public class garaj_script : MonoBehaviour
{
	/// <summary>
	/// Start and the Jant_ handlers index up to 2 directly, so this array needs at least three
	/// entries. Each of them deactivates every entry before activating one.
	/// </summary>
	public GameObject[] Jantlar;

	public GameObject[] Spoylerler;

	public GameObject[] Egzozlar;

	/// <summary>
	/// Every handler turns this object about Y over 2 seconds, and 30 degrees is the angle each
	/// back, confirm and cancel handler returns it to.
	/// </summary>
	public GameObject araba;

	public GameObject b_ana;

	public GameObject b_spoyler;

	public GameObject b_renk;

	public GameObject b_jant;

	public GameObject b_egzoz;

	public GameObject b_plaka;

	public Text plaka;

	public string plaka_st;

	public TextMesh plaka_mesh;

	public virtual void Start()
	{
		plaka_st = PlayerPrefs.GetString("plaka");
		// Each branch hides all spoilers first so only the chosen one stays active. A saved 0, a
		// missing key (GetInt gives 0) or any value above 3 falls to the last branch and leaves
		// none shown.
		if (PlayerPrefs.GetInt("spoiler") == 3)
		{
			for (int i = 0; i < Spoylerler.Length; i++)
			{
				Spoylerler[i].SetActive(false);
			}
			Spoylerler[2].SetActive(true);
		}
		else
		{
			if (PlayerPrefs.GetInt("spoiler") == 2)
			{
				for (int i = 0; i < Spoylerler.Length; i++)
				{
					Spoylerler[i].SetActive(false);
				}
				Spoylerler[1].SetActive(true);
			}
			else
			{
				if (PlayerPrefs.GetInt("spoiler") == 1)
				{
					for (int i = 0; i < Spoylerler.Length; i++)
					{
						Spoylerler[i].SetActive(false);
					}
					Spoylerler[0].SetActive(true);
				}
				else
				{
					for (int i = 0; i < Spoylerler.Length; i++)
					{
						Spoylerler[i].SetActive(false);
					}
				}
			}
		}
		// Unlike the spoiler, jant has no empty choice: a missing key, 0 or 1 all show Jantlar[0],
		// the same object Jant_0 shows when it saves 1.
		if (PlayerPrefs.GetInt("jant") == 3)
		{
			for (int i = 0; i < Jantlar.Length; i++)
			{
				Jantlar[i].SetActive(false);
			}
			Jantlar[2].SetActive(true);
		}
		else
		{
			if (PlayerPrefs.GetInt("jant") == 2)
			{
				for (int i = 0; i < Jantlar.Length; i++)
				{
					Jantlar[i].SetActive(false);
				}
				Jantlar[1].SetActive(true);
			}
			else
			{
				for (int i = 0; i < Jantlar.Length; i++)
				{
					Jantlar[i].SetActive(false);
				}
				Jantlar[0].SetActive(true);
			}
		}
		if (PlayerPrefs.GetInt("egzoz") == 3)
		{
			for (int i = 0; i < Egzozlar.Length; i++)
			{
				Egzozlar[i].SetActive(false);
			}
			Egzozlar[2].SetActive(true);
		}
		else
		{
			if (PlayerPrefs.GetInt("egzoz") == 2)
			{
				for (int i = 0; i < Egzozlar.Length; i++)
				{
					Egzozlar[i].SetActive(false);
				}
				Egzozlar[1].SetActive(true);
			}
			else
			{
				if (PlayerPrefs.GetInt("egzoz") == 1)
				{
					for (int i = 0; i < Egzozlar.Length; i++)
					{
						Egzozlar[i].SetActive(false);
					}
					Egzozlar[0].SetActive(true);
				}
				else
				{
					for (int i = 0; i < Egzozlar.Length; i++)
					{
						Egzozlar[i].SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Scenes load by name, so main_menu and level_select_new must be in the build under exactly
	/// these names.
	/// </summary>
	public virtual void Back()
	{
		Application.LoadLevel("main_menu");
	}

	public virtual void Play()
	{
		Application.LoadLevel("level_select_new");
	}

	/// <summary>
	/// Each part button turns araba to that part's angle (here 60, Spoyler 150, Jant 90, Egzoz and
	/// Plaka 180) and shows its panel in place of b_ana.
	/// </summary>
	public virtual void Renk()
	{
		iTween.RotateTo(araba, new Vector3(0, 60, 0), 2f);
		b_ana.SetActive(false);
		b_renk.SetActive(true);
	}

	public virtual void Renk_back()
	{
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
		b_ana.SetActive(true);
		b_renk.SetActive(false);
	}

	/// <summary>
	/// Renk_ handlers only store a code under renk, 1 for red up to 9 for green in the order below,
	/// and nothing here recolours araba.
	/// </summary>
	public virtual void Renk_red()
	{
		PlayerPrefs.SetInt("renk", 1);
	}

	public virtual void Renk_white()
	{
		PlayerPrefs.SetInt("renk", 2);
	}

	public virtual void Renk_grey()
	{
		PlayerPrefs.SetInt("renk", 3);
	}

	public virtual void Renk_yellow()
	{
		PlayerPrefs.SetInt("renk", 4);
	}

	public virtual void Renk_blue()
	{
		PlayerPrefs.SetInt("renk", 5);
	}

	public virtual void Renk_black()
	{
		PlayerPrefs.SetInt("renk", 6);
	}

	public virtual void Renk_cyan()
	{
		PlayerPrefs.SetInt("renk", 7);
	}

	public virtual void Renk_magenta()
	{
		PlayerPrefs.SetInt("renk", 8);
	}

	public virtual void Renk_green()
	{
		PlayerPrefs.SetInt("renk", 9);
	}

	public virtual void Spoyler()
	{
		iTween.RotateTo(araba, new Vector3(0, 150, 0), 2f);
		b_ana.SetActive(false);
		b_spoyler.SetActive(true);
	}

	public virtual void Spoyler_back()
	{
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
		b_ana.SetActive(true);
		b_spoyler.SetActive(false);
	}

	public virtual void Spoyler_0()
	{
		for (int i = 0; i < Spoylerler.Length; i++)
		{
			Spoylerler[i].SetActive(false);
		}
		PlayerPrefs.SetInt("spoiler", 0);
	}

	/// <summary>
	/// Spoyler_n saves n and shows Spoylerler[n-1], the mapping Start applies on the next load,
	/// while Spoyler_0 saves 0 and shows none.
	/// </summary>
	public virtual void Spoyler_1()
	{
		for (int i = 0; i < Spoylerler.Length; i++)
		{
			Spoylerler[i].SetActive(false);
		}
		PlayerPrefs.SetInt("spoiler", 1);
		Spoylerler[0].SetActive(true);
	}

	public virtual void Spoyler_2()
	{
		for (int i = 0; i < Spoylerler.Length; i++)
		{
			Spoylerler[i].SetActive(false);
		}
		PlayerPrefs.SetInt("spoiler", 2);
		Spoylerler[1].SetActive(true);
	}

	public virtual void Spoyler_3()
	{
		for (int i = 0; i < Spoylerler.Length; i++)
		{
			Spoylerler[i].SetActive(false);
		}
		PlayerPrefs.SetInt("spoiler", 3);
		Spoylerler[2].SetActive(true);
	}

	public virtual void Jant()
	{
		iTween.RotateTo(araba, new Vector3(0, 90, 0), 2f);
		b_ana.SetActive(false);
		b_jant.SetActive(true);
	}

	public virtual void Jant_back()
	{
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
		b_ana.SetActive(true);
		b_jant.SetActive(false);
	}

	/// <summary>
	/// Jant_ handlers save one more than their suffix: Jant_0 saves 1 and shows Jantlar[0], and
	/// Jant_2 saves 3 and shows Jantlar[2], matching Start.
	/// </summary>
	public virtual void Jant_0()
	{
		for (int i = 0; i < Jantlar.Length; i++)
		{
			Jantlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("jant", 1);
		Jantlar[0].SetActive(true);
	}

	public virtual void Jant_1()
	{
		for (int i = 0; i < Jantlar.Length; i++)
		{
			Jantlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("jant", 2);
		Jantlar[1].SetActive(true);
	}

	public virtual void Jant_2()
	{
		for (int i = 0; i < Jantlar.Length; i++)
		{
			Jantlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("jant", 3);
		Jantlar[2].SetActive(true);
	}

	public virtual void Egzoz()
	{
		iTween.RotateTo(araba, new Vector3(0, 180, 0), 2f);
		b_ana.SetActive(false);
		b_egzoz.SetActive(true);
	}

	public virtual void Egzoz_back()
	{
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
		b_ana.SetActive(true);
		b_egzoz.SetActive(false);
	}

	/// <summary>
	/// Egzoz_0 to Egzoz_3 follow the Spoyler_ pattern: 0 hides all, and n saves n and shows
	/// Egzozlar[n-1].
	/// </summary>
	public virtual void Egzoz_0()
	{
		for (int i = 0; i < Egzozlar.Length; i++)
		{
			Egzozlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("egzoz", 0);
	}

	public virtual void Egzoz_1()
	{
		for (int i = 0; i < Egzozlar.Length; i++)
		{
			Egzozlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("egzoz", 1);
		Egzozlar[0].SetActive(true);
	}

	public virtual void Egzoz_2()
	{
		for (int i = 0; i < Egzozlar.Length; i++)
		{
			Egzozlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("egzoz", 2);
		Egzozlar[1].SetActive(true);
	}

	public virtual void Egzoz_3()
	{
		for (int i = 0; i < Egzozlar.Length; i++)
		{
			Egzozlar[i].SetActive(false);
		}
		PlayerPrefs.SetInt("egzoz", 3);
		Egzozlar[2].SetActive(true);
	}

	public virtual void Plaka()
	{
		iTween.RotateTo(araba, new Vector3(0, 180, 0), 2f);
		b_ana.SetActive(false);
		b_plaka.SetActive(true);
	}

	public virtual void Plaka_back()
	{
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
		b_ana.SetActive(true);
		b_plaka.SetActive(false);
	}

	/// <summary>
	/// Reads the typed text from the plaka field, stores it in plaka_st and PlayerPrefs, and shows
	/// it on plaka_mesh before returning to b_ana.
	/// </summary>
	public virtual void Plaka_onay()
	{
		plaka_st = plaka.text;
		PlayerPrefs.SetString("plaka", plaka_st);
		plaka_mesh.text = plaka_st;
		b_ana.SetActive(true);
		b_plaka.SetActive(false);
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
	}

	/// <summary>
	/// Leaves plaka_st, the saved key and plaka_mesh untouched, so the last confirmed text stays.
	/// </summary>
	public virtual void Plaka_ret()
	{
		b_ana.SetActive(true);
		b_plaka.SetActive(false);
		iTween.RotateTo(araba, new Vector3(0, 30, 0), 2f);
	}
}
