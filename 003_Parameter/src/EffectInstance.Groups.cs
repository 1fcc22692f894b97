/*
 * Splits EffectInstance's effect controls into nested value types for blob shadows, guns, hit
 * marks, PA effects per weapon kind, and technique effects per technique family. Each group has
 * Init and Update, methods that take an int id to act on one effect, and in most cases a Kill with
 * no argument for the whole group. The PA and technique groups nest one struct per weapon or
 * family under a parent that has its own Init, Update and Kill.
 */
using UnityEngine;

public sealed partial class EffectInstance
{
	/// <summary>
	/// Blob shadows are hidden, shown, recolored and deactivated by id. DeactivateALL is this
	/// group's whole-group call, since the group has no Kill.
	/// </summary>
	public struct BlobShadowField
	{
		/// <summary>
		/// The top-level groups' Init and Update are internal, so only code in the same assembly
		/// can drive them.
		/// </summary>
		internal void Init()
		{
		}

		internal void Update()
		{
		}

		public void Deactivate(int id)
		{
		}

		public void DeactivateALL()
		{
		}

		public void SetColor(int id, Color color)
		{
		}

		public void Hide(int id)
		{
		}

		public void Show(int id)
		{
		}
	}

	/// <summary>
	/// Launcher smoke tracers and burners are deactivated separately, one id at a time. Kill takes
	/// no id.
	/// </summary>
	public struct GunField
	{
		internal void Init()
		{
		}

		internal void Update()
		{
		}

		public void Deactivate_LauncherSmokeTracer(int id)
		{
		}

		public void Deactivate_LauncherBurner(int id)
		{
		}

		public void Kill()
		{
		}
	}

	/// <summary>
	/// Only the partisan guard mark is addressed by id; the just attack mark and the whole group
	/// are killed without one.
	/// </summary>
	public struct HitmarkField
	{
		internal void Init()
		{
		}

		internal void Update()
		{
		}

		public void Deactivate_PartisanGuardmark(int id)
		{
		}

		public void Kill_JustAttackMark()
		{
		}

		public void Kill()
		{
		}
	}

	/// <summary>
	/// Holds one nested struct for each of twelve weapon kinds. The nested methods are public,
	/// while the parent's Init, Update and Kill are internal.
	/// </summary>
	public struct PAField
	{
		/// <summary>
		/// The nested PA structs share one shape: Init, Update, a parameterless Kill, and id-based
		/// calls only for the effects they name, such as PA02_Rotate here.
		/// </summary>
		public struct SwordField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_PA02_Rotate(int id)
			{
			}

			public void Kill()
			{
			}
		}

		/// <summary>
		/// The partisan, gun slash, launcher, twin machine gun and katana structs have no per-id
		/// call, only Init, Update and Kill.
		/// </summary>
		public struct PartisanField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill()
			{
			}
		}

		public struct GunSlashField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill()
			{
			}
		}

		public struct WiredLanceField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_PA05_Rotate(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct LauncherField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill()
			{
			}
		}

		public struct TwinMachineGunField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill()
			{
			}
		}

		public struct KnuckleField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_PA03_Bright(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct DoubleSaberField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_PA01_Rorlling(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct TwinDaggarField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_PA01_Shockwave(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct KatanaField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill()
			{
			}
		}

		/// <summary>
		/// The two PA03 arrow effects each have their own id-based Kill.
		/// </summary>
		public struct BulletBowField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill_PA03_ArrowShot(int id)
			{
			}

			public void Kill_PA03_TorrentialArrow(int id)
			{
			}

			public void Kill()
			{
			}
		}

		/// <summary>
		/// Differs from its siblings: it ends with Exit instead of Kill, addresses bullets by
		/// registIndex instead of id, and declares its own private PAShell class.
		/// </summary>
		public struct DualBladeField
		{
			/// <summary>
			/// A reference type, unlike the structs around it, with a Destroy call.
			/// </summary>
			private class PAShell
			{
				public PAShell()
				{
				}

				/// <summary>
				/// IsEffect has only a setter, so callers can switch it but never read it back.
				/// </summary>
				public bool IsEffect
				{
					set
					{
					}
				}

				public void Destroy()
				{
				}
			}

			public void Init()
			{
			}

			public void Exit()
			{
			}

			public void PA04_Bullet_Deactivate(int registIndex)
			{
			}
		}

		internal void Init()
		{
		}

		internal void Update()
		{
		}

		/// <summary>
		/// At the PA level, ChargeBefore and ChargeAfter are deactivated once per id, whereas every
		/// technique family repeats these two calls itself.
		/// </summary>
		public void Deactivate_ChargeBefore(int id)
		{
		}

		public void Deactivate_ChargeAfter(int id)
		{
		}

		internal void Kill()
		{
		}
	}

	/// <summary>
	/// Holds one nested struct per technique family. Each one has ChargeBefore and ChargeAfter
	/// deactivation, id-based calls for the family's named variants and circles, and a
	/// parameterless Kill.
	/// </summary>
	public struct TechniqueField
	{
		public struct FoieField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			/// <summary>
			/// Within a family, some variants are deactivated by id and others killed by id, as
			/// GiFoie and SaFoie are here, so call the method whose name matches the variant.
			/// </summary>
			public void Deactivate_GiFoie(int id)
			{
			}

			public void Deactivate_ChargeGiFoie(int id)
			{
			}

			public void Kill_SaFoie(int id)
			{
			}

			public void Kill_RaFoie(int id)
			{
			}

			/// <summary>
			/// Each circle belongs to one family: Shifta here, Resta and Anti under Grantz, Deband
			/// under Barta, Zondiel under Zonde and Megibarse under Megido.
			/// </summary>
			public void Deactivate_ShiftaCircle(int id)
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct GrantzField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill_Granz(int id)
			{
			}

			public void Deactivate_ChargeGranz(int id)
			{
			}

			public void Kill_GiGranz(int id)
			{
			}

			public void Kill_ChargeGiGranz(int id)
			{
			}

			public void Kill_RaGranz(int id)
			{
			}

			public void Kill_ChargeRaGranz(int id)
			{
			}

			public void Deactivate_RestaCircle(int id)
			{
			}

			public void Deactivate_AntiCircle(int id)
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct BartaField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Deactivate_Barta(int id)
			{
			}

			public void Deactivate_ChargeBarta(int id)
			{
			}

			public void Deactivate_GiBarta(int id)
			{
			}

			public void Deactivate_RaBarta(int id)
			{
			}

			public void Kill_SaBarta(int id)
			{
			}

			public void Kill_ChargeSaBarta(int id)
			{
			}

			public void Deactivate_DebandCircle(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct ZondeField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Deactivate_Zonde(int id)
			{
			}

			public void Deactivate_GiZonde(int id)
			{
			}

			public void Deactivate_RaZonde(int id)
			{
			}

			public void Deactivate_SaZonde(int id)
			{
			}

			public void Deactivate_ZondielCircle(int id)
			{
			}

			public void Deactivate_ElectricShock(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct ZanField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Deactivate_Zan(int id)
			{
			}

			public void Deactivate_GiZan(int id)
			{
			}

			/// <summary>
			/// Ra and Sa each have a separate Kill for their charge form; NaZan has none.
			/// </summary>
			public void Kill_RaZan(int id)
			{
			}

			public void Kill_ChargeRaZan(int id)
			{
			}

			public void Kill_SaZan(int id)
			{
			}

			public void Kill_ChargeSaZan(int id)
			{
			}

			public void Kill_NaZan(int id)
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Kill()
			{
			}
		}

		public struct MegidoField
		{
			public void Init()
			{
			}

			public void Update()
			{
			}

			public void Kill_GiMegido(int id)
			{
			}

			public void Kill_ChargeGiMegido(int id)
			{
			}

			public void Deactivate_RaMegido(int id)
			{
			}

			public void Deactivate_SaMegido(int id)
			{
			}

			public void Deactivate_MegibarseCircle(int id)
			{
			}

			public void Deactivate_ChargeBefore(int id)
			{
			}

			public void Deactivate_ChargeAfter(int id)
			{
			}

			public void Kill()
			{
			}
		}

		internal void Init()
		{
		}

		internal void Update()
		{
		}

		/// <summary>
		/// This group's Kill is public, while PAField's Kill is internal.
		/// </summary>
		public void Kill()
		{
		}
	}
}
