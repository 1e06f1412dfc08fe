// Stand-in for the iTween tween helper (not served by any registry): RotateTo and ScaleTo over
// frames, with a delay, an ease and an onstart call, as the scripts use them. Each tween is a
// component on its target that removes itself when done; a new tween of the same kind replaces it.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutBounce }

	string kind;
	Vector3 from, to;
	float time, delay, elapsed;
	EaseType ease;
	string onstart;
	GameObject onstarttarget;
	bool begun;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	public static void RotateTo(GameObject target, Vector3 rotation, float time) => Launch(target, "rotate", rotation, Hash("time", time));

	public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, "scale", (Vector3)args["scale"], args);

	static void Launch(GameObject target, string kind, Vector3 to, Hashtable args)
	{
		foreach (iTween old in target.GetComponents<iTween>())
			if (old.kind == kind) Destroy(old);
		iTween t = target.AddComponent<iTween>();
		t.kind = kind;
		t.to = to;
		t.time = args["time"] is float f ? f : 1f;
		t.delay = args["delay"] is float d ? d : 0f;
		t.ease = args["easetype"] is EaseType e ? e : EaseType.linear;
		t.onstart = args["onstart"] as string;
		t.onstarttarget = args["onstarttarget"] as GameObject ?? target;
	}

	static float Bounce(float t)
	{
		if (t < 1 / 2.75f) return 7.5625f * t * t;
		if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + .75f; }
		if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + .9375f; }
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + .984375f;
	}

	float Eased(float t) => ease == EaseType.linear ? t : t < .5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;

	public void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		if (!begun)
		{
			begun = true;
			from = kind == "rotate" ? transform.eulerAngles : transform.localScale;
			if (onstart != null)
				foreach (MonoBehaviour b in onstarttarget.GetComponents<MonoBehaviour>()) Host.Call(b, onstart);
		}
		float p = time > 0 ? Mathf.Clamp01((elapsed - delay) / time) : 1;
		float k = Eased(p);
		if (kind == "rotate")
			transform.eulerAngles = new Vector3(Mathf.LerpAngle(from.x, to.x, k), Mathf.LerpAngle(from.y, to.y, k), Mathf.LerpAngle(from.z, to.z, k));
		else
			transform.localScale = from + (to - from) * k;
		if (p >= 1) Destroy(this);
	}
}
