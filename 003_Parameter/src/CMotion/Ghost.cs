/*
 * Subclasses fill animations in their RegistAnimation override, and Count reports how many were
 * added.
 */
using System.Collections.Generic;

namespace CMotion
{
	/// <summary>
	/// 名前付きのアニメーションの集まり。作られた時にRegistAnimationで登録する。
	/// </summary>
	public abstract class Ghost
	{
		/// <summary>
		/// 登録されたアニメーション（番号順）
		/// </summary>
		protected List<Possession.MotionBuilder> animations = new List<Possession.MotionBuilder>();

		protected Ghost()
		{
			// The virtual call runs the subclass override before the subclass constructor body,
			// though after its field initializers.
			RegistAnimation();
		}

		/// <summary>
		/// アニメーションを登録する
		/// </summary>
		protected virtual void RegistAnimation()
		{
		}

		public int Count { get { return animations.Count; } }
	}
}
