/*
 * Shared palette constants: candidate-list and target enums, an Invalid value of 0, and a table
 * mapping six ArksClass values to fixed identifier strings.
 */
using UnityEngine;
using System.Collections.Generic;
	
public static class ConstPalette
{
	public enum CandidateListState
	{
		Weapon,				// ウエポンの場合
		CustomPalette,		// カスタマイジングの場合
		
		Max,
		None ,				// 非表示
	}

	/// <summary>
	/// Here Weapon is 5 and None is -1, while WeaponPaletteControl.SettingTargetID puts Weapon at
	/// 0, so the two enums cannot be converted by integer cast.
	/// </summary>
	public enum SettingTargetID
	{
		CustomPalette01,	// カスタマイズ上部１番目
		CustomPalette02,	// カスタマイズ上部２番目
		CustomPalette03,	// カスタマイズ上部３番目
		CustomPalette04,	// カスタマイズ上部４番目
		CustomPalette05,	// カスタマイズ上部５番目
		Weapon,				// ウエポン
		
		Max,
		None = -1			// 対象なし
	}
	
	public const int Invalid = 0;	// 無効値
	
	/// <summary>
	/// ArksClassとそれに対応するアセットバンドルの名前を定義
	/// </summary>
	public static Dictionary<Definition.ArksClass, string> classIdentifierDict = new Dictionary<Definition.ArksClass, string>(){
		{Definition.ArksClass.Bravery,  "NFU_0-600"},
		{Definition.ArksClass.Stamina,  "NFT_0-699"},
		{Definition.ArksClass.Mobility, "NFX_0-699"},
		{Definition.ArksClass.Technique,"NFS_0-699"},
		{Definition.ArksClass.Luck,     "NFL_0-699"},
		{Definition.ArksClass.Special,  "NFZ_0-120"},
	};
}
