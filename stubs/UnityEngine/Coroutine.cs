// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Base of what a coroutine may yield to wait.</summary>
	public class YieldInstruction { }

	/// <summary>Waits the given game time.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>Waits until the end of the frame (here: the next frame).</summary>
	public sealed class WaitForEndOfFrame : YieldInstruction { }

	/// <summary>A wait that holds while keepWaiting is true.</summary>
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}

	/// <summary>A running coroutine: a stack of enumerators stepped once a frame.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string methodName;
		private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		private float resumeTime;
		private Coroutine waitFor;
		private AsyncOperation waitOperation;
		private readonly IEnumerator first;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			this.owner = owner;
			this.methodName = methodName;
			first = routine;
			if (routine != null) stack.Push(routine); else done = true;
		}

		internal bool Runs(IEnumerator routine) { return ReferenceEquals(first, routine); }

		internal void Stop()
		{
			done = true;
			stack.Clear();
			owner.coroutines.Remove(this);
		}

		/// <summary>Runs the coroutine until its next wait, if its current wait is over.</summary>
		internal void Step()
		{
			if (done) return;
			if (waitFor != null && !waitFor.done) return;
			if (waitOperation != null && !waitOperation.isDone) return;
			if (Time.time < resumeTime) return;
			waitFor = null;
			waitOperation = null;
			while (stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); Stop(); return; }
				if (done) return;
				if (!more) { stack.Pop(); continue; }
				object current = top.Current;
				if (current is WaitForSeconds w) { resumeTime = Time.time + w.seconds; return; }
				if (current is Coroutine c) { if (!c.done) { waitFor = c; return; } continue; }
				if (current is AsyncOperation op) { if (!op.isDone) { waitOperation = op; return; } continue; }
				if (current is IEnumerator nested) { stack.Push(nested); continue; }
				return;
			}
			Stop();
		}
	}
}
