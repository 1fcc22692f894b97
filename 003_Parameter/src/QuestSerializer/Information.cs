using UnityEngine;

namespace QuestSerializer {
	/// <summary>
	/// 	クエスト情報をセーブデータからパラセット
	/// </summary>
	public static class Information
	{
		/// <summary>
		/// 	インシデント情報のセリフを、パーティーメンバやバイタルの値で変化
		/// 	させたいものがあるとき用の関数
		/// </summary>
		/// <param name="_information">	クエスト情報	</param>
		private static void InsertIncidentBossLine(ref Parameter.Quest.Information _information)
		{
		}
	}
}
