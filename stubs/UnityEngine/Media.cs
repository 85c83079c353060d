// Stand-in for the Unity engine (plain): audio and animation as state only (what plays, no sound or motion).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public enum AudioRolloffMode { Linear = 1 }

	public class AudioClip : Object
	{
		public float length { get; set; }
		public AudioClip() { }
		public AudioClip(string name) { this.name = name; }
	}

	// isPlaying: from Play until Stop; a clip whose length is set (> 0) and that does not loop also ends after that many seconds
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f, pitch = 1f, maxDistance = 500f;
		public bool loop, playOnAwake = true;
		public AudioRolloffMode rolloffMode;
		bool playing;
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
		public void Play() { if (clip == null || !isActiveAndEnabled) return; playing = true; startedAt = Engine.unscaled; }
		public void Stop() { playing = false; }
		internal override void EngineEnable() { if (playOnAwake && clip != null) Play(); }
		internal override void AfterClone() { playing = false; }
		internal override void EngineDisable() { playing = false; }
	}

	public enum WrapMode { Default = 0, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum AnimationBlendMode { }

	public class AnimationClip : Object
	{
		public float length { get; set; }
		public WrapMode wrapMode;
	}

	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public float speed = 1f;
		public bool enabled;
		public WrapMode wrapMode;
		public int layer;
		public AnimationBlendMode blendMode;
		internal double startedAt;
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float time { get { return enabled ? (float)(Engine.time - startedAt) * speed : 0f; } set { startedAt = Engine.time - (speed != 0 ? value / speed : 0); } }
	}

	// Play records which clip plays; a clip with a set length that does not loop ends after that time, otherwise it plays until stopped
	public class Animation : Behaviour, IEnumerable
	{
		public AnimationClip clip;
		public bool playAutomatically = true;
		public WrapMode wrapMode;
		List<AnimationState> states = new List<AnimationState>();
		internal override void AfterClone() { states = states.ConvertAll(s => new AnimationState { name = s.name, clip = s.clip, speed = s.speed, wrapMode = s.wrapMode, layer = s.layer, blendMode = s.blendMode }); }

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
			// A name with no state is added here as a new state with a clip of length 0 and
			// played, so Play returns true; Unity returns false and logs an error when no state of
			// that name exists.
			AnimationState s = State(name);
			foreach (AnimationState o in states) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.enabled = false;
			s.enabled = true; s.startedAt = Engine.time;
			return true;
		}
		public void Stop() { foreach (AnimationState s in states) s.enabled = false; }
		public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }
		internal override void EngineEnable() { if (playAutomatically && clip != null) Play(); }
		internal override void EngineDisable() { Stop(); }
	}

	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	// the current state is what Play last named (or stateHash set directly)
	public class Animator : Behaviour
	{
		public int stateHash;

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

		/// <summary>
		/// The layer argument is ignored and one state hash serves every layer, whereas Unity
		/// reports the state of the given layer.
		/// </summary>
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return new AnimatorStateInfo { nameHash = stateHash }; }
		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(Full(stateName), layer, normalizedTime); }
		/// <summary>
		/// Only the hash is stored: layer and normalizedTime are ignored, whereas Unity uses them
		/// to choose the layer and the start point of the state.
		/// </summary>
		public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity) { stateHash = stateNameHash; }
	}
}
