/*
 * Declares a flag type backed by a short, with On, Off and Check methods.
 */
namespace Typedefine {
	public class flag {
		private short bits;

		//--------------------
		public flag(bool bOn){}
		public void On (){}
		public void Off(){}
		public void Check(){}
		//--------------------
	}
}
