using System;
using System.Collections.Generic;

namespace Typedefine {
	public class randomize {
		/// <summary>
		/// An array of uint, so the state can be wider than the single seed given to the
		/// constructor.
		/// </summary>
		private uint[] seed;

		//--------------------
		public randomize(uint _seed){}
		//--------------------

		public static randomize systemrand = null;
	}

	public class lots {
		public class Numerator {
			private uint[] main;
			/// <summary>
			/// A second array beside main, which Restore works with.
			/// </summary>
			private uint[] backup;

			//--------------------
			public uint this[int idx]{set{}}
			/// <summary>
			/// The bool picks whether only main is written.
			/// </summary>
			public uint this[int idx, bool bMainOnly]{set{}}
			public uint[] param{set{}}
			//--------------------
			public void Restore(){}
		}

		public Numerator numerator;

		//--------------------
		public lots(uint[] initNumerator = null){}
		 //--------------------
		public void Restore(){}
	}

	[System.Serializable]
	public class UV {
		public int left;
		public int top;
		public int right;
		public int bottom;

		public UV(int _l, int _t, int _r, int _b) {}
	}

    public static class Colors {}

	public class State {
		/// <summary>
		/// Starts at 0 and next is set from the constructor, so the first state index comes from
		/// the caller.
		/// </summary>
		private int current = 0;
		private int next;
		public int Branch;

		private List<Action> StartList;
		private List<Action> UpdateList;
		private List<Action> EndList;
        private List<Action<string, System.Object>> MessageControlList;

		//--------------------
		public State(int _next, int _branch = 0){}
		public void Next(int _next, int _branch = 0) {}
		/// <summary>
		/// Each Add takes four callbacks, one into each of the four lists.
		/// </summary>
		public void Add(Action _start, Action _update, Action _end, Action<string, System.Object> _messageControl) {}
		public void Update() {}
        public void MessageControl(string message, System.Object parameter) {}
		//--------------------
	}

    public class SimpleState
    {
        private int current = 0;
        private int next;
        /// <summary>
        /// The update callbacks take a bool, unlike State's plain Action.
        /// </summary>
        private List<Action<bool>> UpdateList;
        private List<Action<string, System.Object>> MessageControlList;

        //--------------------
        public SimpleState(int _next) { }
        public void Next(int _next) { }
        public void Add(Action<bool> _update, Action<string, System.Object> _messageControl) { }
        public void Update() { }
        public void MessageControl(string message, System.Object parameter) { }
        //--------------------
    }

    public class Sequence
    {
        private int next;

        public int Current;
        /// <summary>
        /// Timer is a struct, so reading this field hands back a copy.
        /// </summary>
        public timer Timer;
        public bool IsStart;

        //--------------------
        public Sequence(int _next) { }
        public void Next(int _next) { }
        public void Update() { }
        //--------------------
    }
}
