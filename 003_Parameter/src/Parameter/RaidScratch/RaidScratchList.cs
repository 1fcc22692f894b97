using UnityEngine;
using Definition;
using System; 

namespace Parameter.RaidScratch
{
	/// <summary>
	/// One box draw tied to an event through eventID.
	/// </summary>
	[Serializable]
	public class RaidScratchList
	{
		/// <summary>
		/// おみくじNo
		/// </summary>
		public int						boxGachaNo;

		/// <summary>
		/// イベントID
		/// </summary>
		public long						eventID;

		/// <summary>
		/// チケットタイプ
		/// </summary>
		public int						ticketType;

		/// <summary>
		/// チケット枚数（おみくじ）
		/// </summary>
		public int						ticketNum;

		/// <summary>
		/// おみくじ名
		/// </summary>
		public string					boxGachaName;

		/// <summary>
		/// 割り当て名
		/// </summary>
		public string					assignName;

		/// <summary>
		/// ラインナップ
		/// </summary>
		public string					lineUpUrl;

		/// <summary>
		/// バナー
		/// </summary>
		public string					bannerUrl;

		/// <summary>
		/// 背景
		/// </summary>
		public string					backGroundUrl;

		/// <summary>
		/// 開封数
		/// </summary>
		public int						summarizeNum;

		/// <summary>
		/// 完了数
		/// </summary>
		public int						maxStageNum;

		/// <summary>
		/// 展開数
		/// </summary>
		public int						stepCount;

		/// <summary>
		/// 所持数
		/// </summary>
		public int						stockNum;

		/// <summary>
		/// 報酬ポイント
		/// </summary>
		public uint						bonusPoint;

		/// <summary>
		/// イベント名
		/// </summary>
		public string					eventName;

	}
}
