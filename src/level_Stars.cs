/*
 * Shows a level button's saved star count by reading levelStar_ plus its parent's name and picking
 * that sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class level_Stars : MonoBehaviour
{
	public Image theImage;

	public string levelName;

	public string lvl;

	public Sprite[] starTex;

	private int i;

	public virtual void Start()
	{
		levelName = transform.parent.name;
		i = int.Parse(levelName);
		lvl = "levelStar_" + i;
		int stars = PlayerPrefs.GetInt(lvl, 0);
		// Unplayed levels read 0, so starTex needs entries 0 to 3.
		theImage.sprite = starTex[stars];
	}
}
