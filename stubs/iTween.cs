// Stand-in for iTween: ScaleTo and MoveTo move the target's localScale or position to the given value
// over "time" seconds of scaled time, linearly whatever the ease type; a time of 0 sets it at once. A
// new tween of the same kind on the same object replaces the running one.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInBack,
		easeOutBack,
		easeInOutBack,
		easeOutBounce,
		easeOutElastic,
		easeInOutElastic
	}

	string kind;
	Vector3 from, to;
	float time, elapsed;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, "scale", args);

	public static void MoveTo(GameObject target, Hashtable args) => Launch(target, "position", args);

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (var running in target.components.OfType<iTween>().Where(t => t.kind == kind).ToArray())
			DestroyImmediate(running);
		var tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.from = tween.Value;
		tween.to = (Vector3)args[kind];
		tween.time = Convert.ToSingle(args["time"]);
		tween.Step(0);
	}

	Vector3 Value {
		get => kind == "scale" ? transform.localScale : transform.position;
		set {
			if (kind == "scale")
				transform.localScale = value;
			else
				transform.position = value;
		}
	}

	void Update() => Step(Time.deltaTime);

	void Step(float seconds)
	{
		elapsed += seconds;
		Value = elapsed >= time ? to : Vector3.Lerp(from, to, elapsed / time);
		if (elapsed >= time)
			DestroyImmediate(this);
	}
}
