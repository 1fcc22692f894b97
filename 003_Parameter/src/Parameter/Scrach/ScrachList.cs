using UnityEngine;
using Definition;
using System; 

namespace Parameter.Scrach
{
	/// <summary>
	/// One draw list. Fields ending in 11 are the ten-draw version of the field without it.
	/// </summary>
	[Serializable]
	public class ScrachList
	{
		/// <summary>
		/// おみくじNo
		/// </summary>
		public int						No;

		/// <summary>
		/// おみくじ10回番号
		/// </summary>
		public int						No11;

		/// <summary>
		/// タイプ
		/// </summary>
		public int						Type;

		/// <summary>
		/// （おみくじ1回）価格
		/// </summary>
		public int						Price;

		/// <summary>
		/// （おみくじ10回）価格
		/// </summary>
		public int						Price11;

		/// <summary>
		/// チケットタイプ
		/// </summary>
		public int						TicketType;

		/// <summary>
		/// チケット枚数（おみくじ1回）
		/// </summary>
		public int						TicketNum;

		/// <summary>
		/// チケット枚数（おみくじ10回）
		/// </summary>
		public int						TicketNum11;

		/// <summary>
		/// おみくじ名
		/// </summary>
		public string					Name;

		/// <summary>
		/// 割り当て名
		/// </summary>
		public string					AssingName;

		/// <summary>
		/// メイン壁紙表示フラグ
		/// </summary>
		public int						MainFlg;

		/// <summary>
		/// （おみくじ1回）使用可能最小枚数
		/// </summary>
		public int						CampaignFlg;

		/// <summary>
		/// （おみくじ10回）使用可能最小枚数
		/// </summary>
		public int						CampaignFlg11;

		/// <summary>
		/// （おみくじ1回）最小登録枚数（無料チケット有り）
		/// </summary>
		public int						CampaignNum;

		/// <summary>
		/// （おみくじ10回）最小登録枚数（無料チケット有り）
		/// </summary>
		public int						CampaignNum11;

		/// <summary>
		/// デバッグ用（0）利用可
		/// </summary>
		public int						DebugFlg;

		/// <summary>
		/// イメージURL
		/// </summary>
		public string					imageUrl;
		
		/// <summary>
		/// 遷移先URL
		/// </summary>
		public string					toUrl;
		
		/// <summary>
		/// 遷移先Scene
		/// </summary>
		public byte						sceneType;

		/// <summary>
		/// 壁紙サービス期限該当ス
		/// </summary>
		public string					BGUrl;

		/// <summary>
		/// 岩場専用有効フラグ
		/// </summary>
		public bool						isInitFlag;

		/// <summary>
		/// 岩場専用有効フラグ
		/// </summary>
		public bool						isInitFlag11;
	}
}
