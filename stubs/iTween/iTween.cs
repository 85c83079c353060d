// Stand-in for iTween (Pixelplacement): each tween is an iTween component that interpolates its target every frame with Time.deltaTime, honouring "time", "delay", "easetype" and "oncomplete".
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutSine, easeOutSine }

	string type;
	Hashtable args;
	float time = 1f, delay, elapsed, lookAhead = 0.05f;
	/// <summary>
	/// Tweens without an easetype run linearly here; iTween's own default is easeOutExpo.
	/// </summary>
	EaseType ease = EaseType.linear;
	bool begun, done;
	Vector3 fromV, toV;
	Vector3[] points;
	float[] lengths;
	float fromA, toA, fromPitch, toPitch;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i].ToString().ToLower()] = args[i + 1];
		return h;
	}

	// iTween.Init only warms iTween's caches; there is nothing to warm here.
	public static void Init(GameObject target) { }

	public static void Stop(GameObject target)
	{
		foreach (Component c in target.GetComponents(typeof(iTween))) ((iTween)c).Kill();
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		List<Vector3> pts = new List<Vector3>();
		object p = args["path"] ?? args["position"];
		if (p is Vector3[] vs) pts.AddRange(vs);
		else if (p is Transform[] ts) foreach (Transform t in ts) pts.Add(t.position);
		else if (p is Transform tr) pts.Add(tr.position);
		else if (p is Vector3 v) pts.Add(v);
		iTween tw = Add(target, "move", args);
		tw.points = pts.ToArray();
		tw.lookAhead = Num(args["lookahead"], 0.05f);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		iTween tw = Add(target, "scale", args);
		object s = args["scale"];
		tw.toV = s is Transform t ? t.localScale : s is Vector3 v ? v : target.transform.localScale;
	}

	public static void FadeTo(GameObject target, Hashtable args) { Add(target, "fade", args).toA = Num(args["alpha"], 0f); }

	public static void AudioTo(GameObject target, float volume, float pitch, float time)
	{
		iTween tw = Add(target, "audio", Hash("time", time));
		tw.toA = volume;
		tw.toPitch = pitch;
	}

	static float Num(object o, float def) { return o == null ? def : Convert.ToSingle(o); }

	static iTween Add(GameObject target, string type, Hashtable args)
	{
		foreach (Component c in target.GetComponents(typeof(iTween))) if (((iTween)c).type == type) ((iTween)c).Kill();
		iTween tw = (iTween)target.AddComponent(typeof(iTween));
		tw.type = type;
		tw.args = args;
		// A "speed" argument is not read, so the duration always comes from "time" (default one
		// second), unlike iTween, where speed can set it.
		tw.time = Num(args["time"], 1f);
		tw.delay = Num(args["delay"], 0f);
		// Only an EaseType value is read; iTween also accepts the ease name as a string, which
		// this stub ignores, leaving the tween linear.
		if (args["easetype"] is EaseType e) tw.ease = e;
		return tw;
	}

	void Kill() { done = true; enabled = false; Destroy(this); }

	void Begin()
	{
		begun = true;
		if (type == "scale") fromV = transform.localScale;
		else if (type == "move")
		{
			List<Vector3> pts = new List<Vector3> { transform.position };
			pts.AddRange(points);
			points = pts.ToArray();
			lengths = new float[points.Length];
			for (int i = 1; i < points.Length; i++) lengths[i] = lengths[i - 1] + Vector3.Distance(points[i - 1], points[i]);
		}
		else if (type == "fade")
		{
			foreach (Component c in GetComponentsInChildren(typeof(Renderer)))
				if (((Renderer)c).material != null) { fromA = ((Renderer)c).material.color.a; break; }
		}
		else if (type == "audio" && audio != null) { fromA = audio.volume; fromPitch = audio.pitch; }
	}

	void Update()
	{
		if (done) return;
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		if (!begun) Begin();
		float t = time > 0f ? Mathf.Clamp01((elapsed - delay) / time + 1e-5f) : 1f; // frame steps add up to a hair under the time
		Apply(Ease(t));
		if (t >= 1f) Complete();
	}

	float Ease(float t)
	{
		if (ease == EaseType.easeInOutSine) return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
		if (ease == EaseType.easeOutSine) return Mathf.Sin(t * Mathf.PI / 2f);
		return t;
	}

	void Apply(float e)
	{
		if (type == "scale") transform.localScale = Vector3.Lerp(fromV, toV, e);
		else if (type == "move")
		{
			// Positions follow straight lines between nodes, whereas iTween bends a path of
			// several nodes into a smooth curve.
			Vector3 pos = PathPoint(e), ahead = PathPoint(Mathf.Min(1f, e + lookAhead));
			transform.position = pos;
			if (args["orienttopath"] is bool o && o && ahead != pos) transform.LookAt(ahead);
		}
		else if (type == "fade")
		{
			foreach (Component c in GetComponentsInChildren(typeof(Renderer)))
			{
				Material m = ((Renderer)c).material;
				if (m == null) continue;
				Color col = m.color;
				col.a = Mathf.Lerp(fromA, toA, e);
				m.color = col;
			}
		}
		else if (type == "audio" && audio != null)
		{
			audio.volume = Mathf.Lerp(fromA, toA, e);
			audio.pitch = Mathf.Lerp(fromPitch, toPitch, e);
		}
	}

	// The point at fraction f of the path's length (straight segments between the nodes).
	Vector3 PathPoint(float f)
	{
		float total = lengths[lengths.Length - 1], d = f * total;
		if (total <= 0f) return points[points.Length - 1];
		for (int i = 1; i < points.Length; i++)
			if (d <= lengths[i] || i == points.Length - 1)
			{
				float seg = lengths[i] - lengths[i - 1];
				return seg > 0f ? Vector3.Lerp(points[i - 1], points[i], (d - lengths[i - 1]) / seg) : points[i];
			}
		return points[points.Length - 1];
	}

	void Complete()
	{
		Kill();
		if (!(args["oncomplete"] is string msg)) return;
		GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
		if (args.ContainsKey("oncompleteparams")) target.SendMessage(msg, args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
		else target.SendMessage(msg, SendMessageOptions.DontRequireReceiver);
	}
}
