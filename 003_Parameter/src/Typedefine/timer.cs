namespace Typedefine {
	/// <summary>
	/// Counts game time up from zero; callers keep a reference and test it against null, so it is
	/// a class. The constructor's time is the one to reach (chkTime).
	/// </summary>
	public class timer {
		public double time;
		public double chkTime;
		public double startTime;
		public double diffTime;
		public bool isTime;

		//--------------------
		public timer(){}
		public timer(double _time){ chkTime = _time; }
		public void Zero(){ time = 0; isTime = false; }
		public void Set(double _time){ time = _time; }
		/// <summary>Adds this frame's time; isTime is set once the time reaches chkTime.</summary>
		public void Update(){ time += UnityEngine.Time.deltaTime; isTime = time >= chkTime; }
		public bool IsTimeup(){ return time >= chkTime; }
		//--------------------
	}

	/// <summary>
	/// Same fields as timer; only the name tells the two apart.
	/// </summary>
	public class timerSmooth {
		public double time;

		//--------------------
		public timerSmooth(){}
		public timerSmooth(double _time){ time = _time; }
		public void Zero(){ time = 0; }
		public void Set(double _time){ time = _time; }
		/// <summary>Adds this frame's time.</summary>
		public void Update(){ time += UnityEngine.Time.deltaTime; }
		//--------------------
	}

	/// <summary>
	/// A separate class, so a timerFix cannot be passed where a timer is expected.
	/// </summary>
	public class timerFix {
		public double time;
		//--------------------
		public timerFix(){}
		public timerFix(double _time){ time = _time; }
		public void Zero(){ time = 0; }
		public void Set(double _time){ time = _time; }
		/// <summary>The count the timer runs to (0 once its owner is disabled).</summary>
		public ulong targetTimer;
		public void SetTargetTimer(ulong _target){ targetTimer = _target; }
		//--------------------
	}
}
