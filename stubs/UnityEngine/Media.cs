// Stand-in for the Unity engine (plain): audio and animation as state only (what plays, no sound or motion).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioClip : Object
	{
		public float length { get; set; }
		public int samples, channels = 1, frequency = 44100;
		public bool isReadyToPlay = true;
		public AudioClip() { }
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	// isPlaying: from Play until Stop; a clip whose length is set (> 0) and that does not loop also ends after that many seconds
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f, pitch = 1f, minDistance = 1f, maxDistance = 500f, panLevel = 1f, pan, spread, dopplerLevel = 1f;
		public bool loop, mute, playOnAwake = true, bypassEffects, bypassListenerEffects, ignoreListenerVolume, ignoreListenerPause;
		public int priority = 128;
		public AudioRolloffMode rolloffMode;
		public AudioClip lastOneShot;
		bool playing, paused;
		double startedAt;

		public bool isPlaying
		{
			get
			{
				if (!playing) return false;
				if (clip == null || loop || clip.length <= 0) return true;
				return Engine.unscaled - startedAt < clip.length / Math.Max(Math.Abs(pitch), 0.01f) - 1e-5;
			}
		}
		public float time { get { return playing && clip != null && clip.length > 0 ? (float)((Engine.unscaled - startedAt) % clip.length) : 0f; } set { startedAt = Engine.unscaled - value; } }
		public void Play() { if (clip == null || !isActiveAndEnabled) return; playing = true; paused = false; startedAt = Engine.unscaled; }
		public void Play(ulong delay) { Play(); }
		public void PlayDelayed(float delay) { Play(); }
		public void PlayOneShot(AudioClip c) { lastOneShot = c; }
		public void PlayOneShot(AudioClip c, float volumeScale) { lastOneShot = c; }
		public void Stop() { playing = paused = false; }
		public void Pause() { if (playing) { playing = false; paused = true; } }
		public void UnPause() { if (paused) { playing = true; paused = false; } }
		internal override void EngineEnable() { if (playOnAwake && clip != null) Play(); }
		internal override void AfterClone() { playing = paused = false; }
		internal override void EngineDisable() { playing = false; }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayClipAtPoint(clip, position, 1f); }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			var go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource s = go.AddComponent<AudioSource>();
			s.clip = clip; s.volume = volume; s.Play();
			Object.Destroy(go, clip != null ? clip.length : 0f);
		}
	}

	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
	public enum AnimationBlendMode { Blend, Additive }
	public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }

	public class AnimationClip : Object
	{
		public float length { get; set; }
		public float frameRate = 30f;
		public WrapMode wrapMode;
		public bool legacy = true;
		public void AddEvent(AnimationEvent e) { }
	}
	public class AnimationEvent { public string functionName, stringParameter; public float time, floatParameter; public int intParameter; public Object objectReferenceParameter; }

	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public float speed = 1f, weight;
		public bool enabled;
		public WrapMode wrapMode;
		public int layer;
		public AnimationBlendMode blendMode;
		internal double startedAt;
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float time { get { return enabled ? (float)(Engine.time - startedAt) * speed : 0f; } set { startedAt = Engine.time - (speed != 0 ? value / speed : 0); } }
		public float normalizedTime { get { return length > 0 ? time / length : 0f; } set { time = value * length; } }
	}

	// Play records which clip plays; a clip with a set length that does not loop ends after that time, otherwise it plays until stopped
	public class Animation : Behaviour, IEnumerable
	{
		public AnimationClip clip;
		public bool playAutomatically = true, animatePhysics;
		public WrapMode wrapMode;
		public AnimationCullingType cullingType;
		List<AnimationState> states = new List<AnimationState>();
		internal override void AfterClone() { states = states.ConvertAll(s => new AnimationState { name = s.name, clip = s.clip, speed = s.speed, wrapMode = s.wrapMode, layer = s.layer, blendMode = s.blendMode }); }

		public AnimationState this[string name] { get { return State(name); } }
		AnimationState State(string name)
		{
			foreach (AnimationState s in states) if (s.name == name) return s;
			var n = new AnimationState { name = name, clip = clip != null && clip.name == name ? clip : new AnimationClip { name = name } };
			states.Add(n);
			return n;
		}
		bool Running(AnimationState s)
		{
			if (!s.enabled) return false;
			WrapMode w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode != WrapMode.Default ? wrapMode : s.clip.wrapMode;
			if (s.length <= 0 || w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) return true;
			return s.time < s.length - 1e-5f;
		}
		public bool isPlaying { get { return states.Exists(Running); } }
		public bool IsPlaying(string name) { foreach (AnimationState s in states) if (s.name == name) return Running(s); return false; }
		public bool Play() { return Play(PlayMode.StopSameLayer); }
		public bool Play(PlayMode mode) { return clip != null ? Play(clip.name, mode) : states.Count > 0 && Play(states[0].name, mode); }
		public bool Play(string name) { return Play(name, PlayMode.StopSameLayer); }
		public bool Play(string name, PlayMode mode)
		{
			if (!isActiveAndEnabled) return false;
			AnimationState s = State(name);
			foreach (AnimationState o in states) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.enabled = false;
			s.enabled = true; s.weight = 1f; s.startedAt = Engine.time;
			return true;
		}
		public void CrossFade(string name) { Play(name); }
		public void CrossFade(string name, float fadeLength) { Play(name); }
		public void CrossFade(string name, float fadeLength, PlayMode mode) { Play(name, mode); }
		public void Blend(string name) { Blend(name, 1f, 0.3f); }
		public void Blend(string name, float targetWeight) { Blend(name, targetWeight, 0.3f); }
		public void Blend(string name, float targetWeight, float fadeLength) { AnimationState s = State(name); if (!s.enabled) s.startedAt = Engine.time; s.enabled = true; s.weight = targetWeight; }
		public AnimationState PlayQueued(string name) { return PlayQueued(name, QueueMode.CompleteOthers); }
		public AnimationState PlayQueued(string name, QueueMode mode) { Play(name); return State(name); }
		public AnimationState PlayQueued(string name, QueueMode mode, PlayMode playMode) { Play(name, playMode); return State(name); }
		public AnimationState CrossFadeQueued(string name) { return PlayQueued(name); }
		public AnimationState CrossFadeQueued(string name, float fadeLength) { return PlayQueued(name); }
		public AnimationState CrossFadeQueued(string name, float fadeLength, QueueMode mode) { return PlayQueued(name, mode); }
		public void Stop() { foreach (AnimationState s in states) s.enabled = false; }
		public void Stop(string name) { foreach (AnimationState s in states) if (s.name == name) s.enabled = false; }
		public void Rewind() { foreach (AnimationState s in states) s.startedAt = Engine.time; }
		public void Rewind(string name) { foreach (AnimationState s in states) if (s.name == name) s.startedAt = Engine.time; }
		public void Sample() { }
		public void AddClip(AnimationClip c, string newName) { AnimationState s = State(newName); s.clip = c; }
		public void AddClip(AnimationClip c, string newName, int firstFrame, int lastFrame) { AddClip(c, newName); }
		public void RemoveClip(string name) { states.RemoveAll(s => s.name == name); }
		public void RemoveClip(AnimationClip c) { states.RemoveAll(s => s.clip == c); }
		public AnimationClip GetClip(string name) { foreach (AnimationState s in states) if (s.name == name) return s.clip; return null; }
		public int GetClipCount() { return states.Count; }
		public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }
		internal override void EngineEnable() { if (playAutomatically && clip != null) Play(); }
		internal override void EngineDisable() { Stop(); }
	}

	public class RuntimeAnimatorController : Object { }
	public enum AnimatorCullingMode { AlwaysAnimate, BasedOnRenderers }

	public struct AnimatorStateInfo
	{
		public int nameHash, tagHash;
		public float normalizedTime, length;
		public bool loop;
		public bool IsName(string name) { return Animator.StringToHash(name) == nameHash || Animator.StringToHash("Base Layer." + name) == nameHash; }
		public bool IsTag(string tag) { return Animator.StringToHash(tag) == tagHash; }
	}

	// the current state is what Play/CrossFade last named (or stateHash set directly); parameters are stored
	public class Animator : Behaviour
	{
		public float speed = 1f;
		public bool applyRootMotion;
		public RuntimeAnimatorController runtimeAnimatorController;
		public AnimatorCullingMode cullingMode;
		public int stateHash;
		double stateStart;
		Dictionary<int, object> parameters = new Dictionary<int, object>();
		internal override void AfterClone() { parameters = new Dictionary<int, object>(parameters); }

		static uint[] crcTable;
		public static int StringToHash(string name)
		{
			if (crcTable == null)
			{
				var t = new uint[256];
				for (uint i = 0; i < 256; i++) { uint c = i; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1; t[i] = c; }
				crcTable = t;
			}
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in Encoding.UTF8.GetBytes(name ?? "")) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
			return (int)~crc;
		}
		static int Full(string state) { return StringToHash(state.Contains(".") ? state : "Base Layer." + state); }

		public int layerCount { get { return 1; } }
		public string GetLayerName(int layer) { return "Base Layer"; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return new AnimatorStateInfo { nameHash = stateHash, length = 1f, normalizedTime = (float)(Engine.time - stateStart) * speed }; }
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layer) { return new AnimatorStateInfo(); }
		public bool IsInTransition(int layer) { return false; }
		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(Full(stateName), layer, normalizedTime); }
		public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity) { stateHash = stateNameHash; stateStart = Engine.time; }
		public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(stateName, layer, normalizedTime); }
		public void CrossFade(int stateNameHash, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(stateNameHash, layer, normalizedTime); }
		T Get<T>(int id) { object v; return parameters.TryGetValue(id, out v) && v is T t ? t : default(T); }
		public void SetBool(string name, bool v) { parameters[StringToHash(name)] = v; }
		public void SetBool(int id, bool v) { parameters[id] = v; }
		public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
		public bool GetBool(int id) { return Get<bool>(id); }
		public void SetFloat(string name, float v) { parameters[StringToHash(name)] = v; }
		public void SetFloat(string name, float v, float dampTime, float deltaTime) { SetFloat(name, v); }
		public void SetFloat(int id, float v) { parameters[id] = v; }
		public float GetFloat(string name) { return Get<float>(StringToHash(name)); }
		public float GetFloat(int id) { return Get<float>(id); }
		public void SetInteger(string name, int v) { parameters[StringToHash(name)] = v; }
		public void SetInteger(int id, int v) { parameters[id] = v; }
		public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
		public int GetInteger(int id) { return Get<int>(id); }
		public void SetTrigger(string name) { parameters[StringToHash(name)] = true; }
		public void SetTrigger(int id) { parameters[id] = true; }
		public void ResetTrigger(string name) { parameters[StringToHash(name)] = false; }
		public void ResetTrigger(int id) { parameters[id] = false; }
	}
}
