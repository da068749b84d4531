// Stand-in for iTween, the tween library: MoveTo moves an object from where it is to "position"
// over "time" seconds on the easeOutBack curve, and ends exactly there.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeOutBack }

	Vector3 from, to;
	float duration, elapsed;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	// A new move on an object replaces the one it is running.
	public static void MoveTo(GameObject target, Hashtable args)
	{
		for (var old = target.GetComponent<iTween>(); old != null; old = target.GetComponent<iTween>()) DestroyImmediate(old);
		var tween = target.AddComponent<iTween>();
		tween.from = target.transform.position;
		tween.to = (Vector3)args["position"];
		tween.duration = args.ContainsKey("time") ? (float)args["time"] : 1f;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed >= duration)
		{
			transform.position = to;
			DestroyImmediate(this);
			return;
		}
		transform.position = from + (to - from) * EaseOutBack(elapsed / duration);
	}

	static float EaseOutBack(float t)
	{
		const float s = 1.70158f;
		t -= 1f;
		return t * t * ((s + 1f) * t + s) + 1f;
	}
}
