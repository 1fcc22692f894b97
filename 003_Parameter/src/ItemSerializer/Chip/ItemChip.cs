using UnityEngine;
using CommonDefinition;
using DataTable;

namespace ItemSerializer.Chip
{
	/// <summary>
	/// チップ基礎データ
	/// </summary>
	public static class BaseData
	{
		/// <summary>
		/// チップ基礎データ情報を更新する
		/// </summary>
		/// <param name="baseData">	チップ基礎データ	</param>
		public static void UpdateParam(Parameter.Item.Chip.BaseData baseData)
		{
		}

		/// <summary>
		/// 	属性補正　設定
		/// 	*チップ装着状態を確定させた後の情報を代入
		/// </summary>
		public static void SetElementAddParam(Parameter.Item.Chip.BaseData baseData)
		{
		}

		/// <summary>
		/// 	Hp補正　設定
		/// 	*チップ装着状態を確定させた後の情報を代入
		/// </summary>
		public static void SetHPAddParam(Parameter.Item.Chip.BaseData baseData)
		{
		}
		/// <summary>
		/// 	CP補正　設定
		/// 	*チップ装着状態を確定させた後の情報を代入
		/// </summary>
		public static void SetCPAddParam(Parameter.Item.Chip.BaseData baseData)
		{
		}
	}

	/// <summary>
	/// 	固有チップ、静的パラメータ数値初期化物
	/// </summary>
	public static class Static
	{
		// 数値を更新するチップID (アイテム情報に値がなくテーブルで保持している情報を持ったアイテムを書き込む)
		private static readonly Parameter.Item.Chip.Static[] DummyTable = null;
	}

	/// <summary>
	/// 	固有チップ、動的なパラメータ数値初期化物(動的なのは装着しているSLevelに依存している数値を持っている情報)
	/// 	武器弱点倍率は、敵情報をサーバから取ってくる関数が出来てから初期値を設定。
	/// </summary>
	public static class Dynamic
	{
		// 数値を更新するチップID (アイテム情報に値がなくテーブルで保持している情報を持ったアイテムを書き込む)
		private static readonly Parameter.Item.Chip.Dynamic[] DummyTable = null;
	}

	/// <summary>
	/// チップの特殊能力で、処理で細かく使うが今は14属性以下のUnitElement系のEnumはあまり使わないので、
	/// check thisを上部に下記のようにメモしておいて、ファイル内で検索させたほうがわかりやすいかも。
	/// copy code
	/// //check element 処理に効果スクリプト等を使わないで、この辺のテーブルに数値を直に入れて使用していたり
	/// //check weakness　弱点属性系
	/// //check strength　強化属性系
	/// //check invalid　無効属性系
	/// </summary>
	public static class Spec
	{
		/// <summary>
		/// Null until the table is filled, so readers must allow for null.
		/// </summary>
		private static readonly Parameter.Item.Chip.Spec[] DummyTable = null;
	}

	/// <summary>
	/// 追加効果名テーブル(戦闘中以外で使う単純な置き換え数値)
	/// </summary>
	public class LimitedEffects
	{
		public LimitedEffects()
		{
		}

		/// <summary>
		/// Static, so every LimitedEffects instance shares this one table.
		/// </summary>
		private static readonly Parameter.Item.Chip.LimitedEffects[] DummyTable = null;
	}
}
