/*
 * Declares two private value types for enemy color changes. Setting is built from a layer, a begin
 * color, an end color and a pattern. EventValue exposes a state, a ratio, a manual color and a
 * state time, has enable, disable, once and clear calls, and takes a Setting pattern in Update.
 */
using System.Runtime.InteropServices;
using UnityEngine;

namespace EnemyUtility
{
	public partial class ColorChangeControl
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		private partial struct Setting
		{
			public Setting(int _layer, Color _beginColor, Color _endColor, PatternID _pattern) : this()
			{
			}

			/// <summary>
			/// Every Setting property has a private setter, so only the struct itself can change
			/// it.
			/// </summary>
			public int Layer { get; private set; }

			public Color BeginColor { get; private set; }

			public Color EndColor { get; private set; }

			public PatternID Pattern { get; private set; }
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		private partial struct EventValue
		{
			public State Status { get; private set; }

			/// <summary>
			/// Ratio and ManualColor have private getters, so code outside the struct can only
			/// write them.
			/// </summary>
			public float Ratio
			{
				private get
				{
					return 0f;
				}
				set
				{
				}
			}

			public Color ManualColor
			{
				private get
				{
					return default(Color);
				}
				set
				{
				}
			}

			public float StateTime { get; private set; }

			public void Enable()
			{
			}

			public void Disable()
			{
			}

			public void EnableOnce()
			{
			}

			public void Clear()
			{
			}

			/// <summary>
			/// The pattern is typed as Setting.PatternID, which shows that PatternID is declared
			/// inside Setting.
			/// </summary>
			public void Update(Setting.PatternID _pattern)
			{
			}

			public void StateUpdate()
			{
			}
		}
	}
}
