// Stand-in for the Unity engine (plain): MonoBehaviour with Invoke and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) { Debug.Log(message); }

		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.invokes.Add(new Engine.Invocation { target = this, method = methodName, due = Engine.time + time, rate = Math.Max(repeatRate, 0), frame = Engine.frame }); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Coroutine.Start(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return Coroutine.Start(this, routine); }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal bool done;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object wait;
		long waitFrame;
		double waitUntil;

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner };
			if (routine == null) { c.done = true; return c; }
			if (!owner.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				c.done = true; return c;
			}
			c.stack.Push(routine);
			Engine.coroutines.Add(c);
			c.Advance();
			return c;
		}

		internal void Stop() { done = true; stack.Clear(); }

		// 0 = normal (after Update), 1 = after FixedUpdate, 2 = end of frame
		internal bool Ready(int phase)
		{
			if (done) return false;
			if (wait is WaitForFixedUpdate) return phase == 1;
			if (wait is WaitForEndOfFrame) return phase == 2;
			if (phase != 0) return false;
			if (wait is Coroutine c) return c.done;
			if (wait is WWW w) return w.isDone;
			if (wait is WaitForSeconds) return Engine.frame > waitFrame && Engine.time >= waitUntil - 1e-5;
			return Engine.frame > waitFrame;
		}

		internal void Advance()
		{
			while (!done)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Engine.Report(e); Stop(); return; }
				if (done) return;
				if (!more)
				{
					stack.Pop();
					if (stack.Count == 0) { done = true; return; }
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator e2) { stack.Push(e2); continue; }
				wait = y; waitFrame = Engine.frame;
				if (y is Coroutine c && c.done) wait = null;
				if (y is WaitForSeconds s) waitUntil = Engine.time + s.seconds;
				return;
			}
		}
	}
}
