/*
 * Holds small general types. These are a seeded random holder, a lots object whose Numerator keeps
 * a main array plus a backup so edits can be undone, a UV rectangle with offsets, and three state
 * runners. State, SimpleState and Sequence share one pattern: callers ask for an index with Next
 * and call Update every frame. Update treats the first call, or a changed index, as a state start.
 * State runs end, start and update callbacks from lists filled by Add, indexed in Add order.
 * SimpleState passes a start flag to a single update callback. Sequence exposes only the index, a
 * start flag and a step timer.
 */
using System;
using System.Collections.Generic;

namespace Typedefine {
	public class randomize {
		private uint[] seed;

		//--------------------
		public randomize(uint _seed){}
		//--------------------

		public static randomize systemrand = null;
	}

	public class lots {
		public class Numerator {
			private uint[] main;
			private uint[] backup;

			//--------------------
			public uint this[int idx]{set{ this[idx, false] = value; }}
			/// <summary>
			/// With bMainOnly true only main changes, so a later Restore undoes the write; with
			/// false the value also goes into backup and survives Restore.
			/// </summary>
			public uint this[int idx, bool bMainOnly]{set{ main[idx] = value; if (!bMainOnly) backup[idx] = value; }}
			/// <summary>
			/// Each array is cloned separately, so main, backup and the caller's array can change
			/// without affecting one another.
			/// </summary>
			public uint[] param{set{ main = (uint[])value.Clone(); backup = (uint[])value.Clone(); }}
			//--------------------
			public void Restore(){ main = (uint[])backup.Clone(); }
		}

		public Numerator numerator;

		//--------------------
		public lots(uint[] initNumerator = null){
			numerator = new Numerator();
			// A null argument gives empty arrays, so any later indexed write throws
			// IndexOutOfRangeException.
			numerator.param = initNumerator ?? new uint[0];
		}
		 //--------------------
		public void Restore(){ numerator.Restore(); }
	}

	[System.Serializable]
	public class UV {
		public int left;
		public int top;
		public int right;
		public int bottom;
		/// <summary>Texture offset (a fraction of the texture size), as ItemDetailSummary's star table keeps it.</summary>
		public float x;
		public float y;

		public UV() {}
		/// <summary>
		/// Arguments go in left, top, right, bottom order; x and y stay 0.
		/// </summary>
		public UV(int _l, int _t, int _r, int _b) { left = _l; top = _t; right = _r; bottom = _b; }
	}

    public static class Colors {}

	public class State {
		private int current = 0;
		private int next;
		private bool started;
		public int Branch;
		/// <summary>The state running now (the index of its Add).</summary>
		public int Current { get { return current; } }

		private List<Action> StartList = new List<Action>();
		private List<Action> UpdateList = new List<Action>();
		private List<Action> EndList = new List<Action>();
        private List<Action<string, System.Object>> MessageControlList = new List<Action<string, System.Object>>();

		//--------------------
		public State(int _next, int _branch = 0){ Next(_next, _branch); }
		public void Next(int _next, int _branch = 0) { next = _next; Branch = _branch; }
		public void Add(Action _start, Action _update, Action _end, Action<string, System.Object> _messageControl) {
			StartList.Add(_start);
			UpdateList.Add(_update);
			EndList.Add(_end);
			MessageControlList.Add(_messageControl);
		}
		/// <summary>
		/// On a change the old state's end runs, then the new state's start; then its update.
		/// An index outside the lists stands for no state.
		/// </summary>
		public void Update() {
			// The started test makes the first Update run a start even when next equals the
			// initial 0. For example, after Next(2) with current 1, one call runs end[1],
			// start[2], then update[2].
			if (!started || next != current) {
				// On the first call no state has run yet, so no end callback is called.
				if (started) Call(EndList, current);
				started = true;
				current = next;
				Call(StartList, current);
			}
			Call(UpdateList, current);
		}
        public void MessageControl(string message, System.Object parameter) {
			// An index outside the list or a null entry drops the message.
			if (current >= 0 && current < MessageControlList.Count && MessageControlList[current] != null) MessageControlList[current](message, parameter);
		}
		private static void Call(List<Action> list, int index) {
			if (index >= 0 && index < list.Count && list[index] != null) list[index]();
		}
		//--------------------
	}

    public class SimpleState
    {
        private int current = 0;
        private int next;
        private bool started;
        /// <summary>
        /// The update callbacks take a bool, unlike State's plain Action: it is true on the first
        /// update of a state.
        /// </summary>
        private List<Action<bool>> UpdateList = new List<Action<bool>>();
        private List<Action<string, System.Object>> MessageControlList = new List<Action<string, System.Object>>();

        //--------------------
        public SimpleState(int _next) { next = _next; }
        public void Next(int _next) { next = _next; }
        public void Add(Action<bool> _update, Action<string, System.Object> _messageControl) { UpdateList.Add(_update); MessageControlList.Add(_messageControl); }
        public void Update() {
            // True on the first call and on the first call after Next changed the index, so a
            // callback can do its setup then.
            bool isStart = !started || next != current;
            started = true;
            current = next;
            if (current >= 0 && current < UpdateList.Count && UpdateList[current] != null) UpdateList[current](isStart);
        }
        public void MessageControl(string message, System.Object parameter) {
            if (current >= 0 && current < MessageControlList.Count && MessageControlList[current] != null) MessageControlList[current](message, parameter);
        }
        //--------------------
    }

    public class Sequence
    {
        private int next;
        private bool started;

        public int Current;
        /// <summary>
        /// Counts the time spent in the current step; it starts again at each change.
        /// </summary>
        public timer Timer = new timer();
        public bool IsStart;

        //--------------------
        public Sequence(int _next) { next = _next; }
        public void Next(int _next) { next = _next; }
        public void Update() {
            // Current is public; if a caller changes it so it differs from next, the next Update
            // treats that as a start and resets Current to next.
            IsStart = !started || next != Current;
            started = true;
            // On a start the timer is zeroed and not advanced, so it reads 0 for the first frame
            // of a step and adds deltaTime from the second frame on.
            if (IsStart) { Current = next; Timer.Zero(); }
            else Timer.Update();
        }
        //--------------------
    }
}
