namespace Typedefine {
	/// <summary>
	/// Lower-case value type: copies made by assignment or passing keep their own time.
	/// </summary>
	public struct timer {
		public double time;

		//--------------------
		public timer(double _time){}
		public void Zero(){}
		public void Set(double _time){}
		//--------------------
	}

	/// <summary>
	/// Same fields as timer; only the name tells the two apart.
	/// </summary>
	public struct timerSmooth {
		public double time;

		//--------------------
		public timerSmooth(double _time){}
		public void Zero(){}
		public void Set(double _time){}
		//--------------------
	}

	/// <summary>
	/// Also a separate value type, so a timerFix cannot be passed where a timer is expected.
	/// </summary>
	public struct timerFix {
		public double time;
		//--------------------
		public timerFix(double _time){}
		public void Zero(){}
		public void Set(double _time){}
		//--------------------
	}
}
