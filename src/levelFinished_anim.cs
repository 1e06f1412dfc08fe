/*
 * Picks how many stars to show from timer.timerStatic: up to 6 calls yildiz_1, above 6 up to 20
 * calls yildiz_2, and above 20 calls yildiz_3. Each shown star is set to scale 40, then tweened
 * back to its scene scale with a bouncing ease, staggered by delays. The tween's start callback
 * enables the matching Image.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class levelFinished_anim : MonoBehaviour
{
	public GameObject star1;

	public GameObject star2;

	public GameObject star3;

	public Image st_1;

	public Image st_2;

	public Image st_3;

	public virtual void Start()
	{
		// Same thresholds levelFinished_new uses to save levelStar_ keys, e.g. timerStatic 12
		// shows two stars and saves 2.
		if (timer.timerStatic <= 20)
		{
			if (timer.timerStatic <= 6)
			{
				yildiz_1();
			}
			else
			{
				yildiz_2();
			}
		}
		else
		{
			yildiz_3();
		}
	}

	public virtual void yildiz_1()
	{
		star1.SetActive(true);
		// Reading localScale before overwriting it keeps the tween's target at the scene scale.
		// iTween calls onstart by name on onstarttarget, so renaming EnableStar1Render stops the
		// Image from being enabled.
		Vector3 localScale = star1.transform.localScale;
		star1.transform.localScale = new Vector3(40, 40, 1);
		iTween.ScaleTo(star1, iTween.Hash("scale", localScale, "time", 0.4f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 1f, "onstart", "EnableStar1Render", "onstarttarget", gameObject));
	}

	public virtual void yildiz_2()
	{
		star1.SetActive(true);
		star2.SetActive(true);
		Vector3 localScale = star1.transform.localScale;
		star1.transform.localScale = new Vector3(40, 40, 1);
		iTween.ScaleTo(star1, iTween.Hash("scale", localScale, "time", 0.4f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 1.5f, "onstart", "EnableStar1Render", "onstarttarget", gameObject));
		Vector3 localScale2 = star2.transform.localScale;
		star2.transform.localScale = new Vector3(40, 40, 1);
		iTween.ScaleTo(star2, iTween.Hash("scale", localScale2, "time", 0.4f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 2f, "onstart", "EnableStar2Render", "onstarttarget", gameObject));
	}

	public virtual void yildiz_3()
	{
		star1.SetActive(true);
		star2.SetActive(true);
		star3.SetActive(true);
		Vector3 localScale = star1.transform.localScale;
		star1.transform.localScale = new Vector3(40, 40, 1);
		// Three stars use shorter 0.3 second tweens starting at 1, 1.5 and 2 seconds, so each
		// finishes before the next begins.
		iTween.ScaleTo(star1, iTween.Hash("scale", localScale, "time", 0.3f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 1f, "onstart", "EnableStar1Render", "onstarttarget", gameObject));
		Vector3 localScale2 = star2.transform.localScale;
		star2.transform.localScale = new Vector3(40, 40, 1);
		iTween.ScaleTo(star2, iTween.Hash("scale", localScale2, "time", 0.3f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 1.5f, "onstart", "EnableStar2Render", "onstarttarget", gameObject));
		Vector3 localScale3 = star3.transform.localScale;
		star3.transform.localScale = new Vector3(40, 40, 1);
		iTween.ScaleTo(star3, iTween.Hash("scale", localScale3, "time", 0.3f, "easetype", iTween.EaseType.easeInOutBounce, "delay", 2f, "onstart", "EnableStar3Render", "onstarttarget", gameObject));
	}

	public virtual void EnableStar1Render()
	{
		st_1.enabled = true;
	}

	public virtual void EnableStar2Render()
	{
		st_1.enabled = true;
		st_2.enabled = true;
	}

	public virtual void EnableStar3Render()
	{
		st_1.enabled = true;
		st_3.enabled = true;
	}
}
