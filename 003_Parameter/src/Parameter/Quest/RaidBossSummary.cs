using UnityEngine;
using Definition;
using System; 
using System.Collections.Generic; 

namespace Parameter.Quest
{
	/// <summary>
	/// Result of one raid boss fight. The three clear-time thresholds each pair with a coefficient
	/// field; both are plain ints and nothing here ties them together.
	/// </summary>
	[Serializable]
	public class RaidBossSummary
	{
		/// <summary>
		/// 獲得人数
		/// </summary>
		public int				ReceivedCount;

		/// <summary>
		/// 出現ボスのエネミーNo
		/// </summary>
		public uint				EncountCharaNo;

		/// <summary>
		/// 出現ボスのエネミー名
		/// </summary>
		public string			EncountCharaName;

		/// <summary>
		/// 経過時間(秒)
		/// </summary>
		public int				ElapsedTime;

		/// <summary>
		/// 10分以内にクリアでS
		/// </summary>
		public int				ClearTimeThresholdS;

		/// <summary>
		/// Paired with ClearTimeThresholdS; the unit and how it is applied are set by the code that
		/// reads it.
		/// </summary>
		public int				ClearTimeThresholdSCoefficient;

		/// <summary>
		/// 13分以内にクリアでA
		/// </summary>
		public int				ClearTimeThresholdA;

		/// <summary>
		/// Paired with ClearTimeThresholdA, the same way as the S coefficient.
		/// </summary>
		public int				ClearTimeThresholdACoefficient;

		/// <summary>
		/// 16分以内にクリアでB
		/// </summary>
		public int				ClearTimeThresholdB;

		/// <summary>
		/// Paired with ClearTimeThresholdB, the same way as the S coefficient.
		/// </summary>
		public int				ClearTimeThresholdBCoefficient;

		/// <summary>
		/// プレイヤー側の攻撃回数
		/// </summary>
		public int				PlayerAttackNum;

		/// <summary>
		/// ボスの最大HP
		/// </summary>
		public uint				RaidBossMaxHp;

		/// <summary>
		/// ボスの残りHP
		/// </summary>
		public int				RaidBossCurrentHp;

		/// <summary>
		/// エネミーNO
		/// </summary>
		public int				EnemyId;

		/// <summary>
		/// エネミーの現在Level
		/// </summary>
		public int				EnemyLevel;

		/// <summary>
		/// 救助隊員の評価に与えた討伐ポイント
		/// </summary>
		public uint				SubjugationPoint;

		/// <summary>
		/// レイドボスに与えたダメージ
		/// </summary>
		public uint				DamageToRaidBoss;

		/// <summary>
		/// 救助要請上限数
		/// </summary>
		public uint				ReliefRequestMax;

		/// <summary>
		/// May be null when no rare reward was given; check before iterating.
		/// </summary>
		public List<RewardItemSummary> rareRewardItems;
		
		/// <summary>
		/// May be null in the same way as rareRewardItems.
		/// </summary>
		public List<RewardItemSummary> otherRewardItems;
		
	}
}
