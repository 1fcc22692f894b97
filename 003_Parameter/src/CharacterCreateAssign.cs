/*
 * Static lookup tables of ushort part IDs for character creation. Face tables are two-column
 * arrays whose rows each pair a face ID with a face-paint ID, and they are read with IndexFace and
 * IndexFacePaint. Other parts use flat ID lists split by gender, with separate lists for some cast
 * options. A row or array position is not the ID itself, so lookups must read the stored value.
 */
using UnityEngine;
using Talreria.Common.O.Character;

/// <summary>
/// キャラクタークリエイト時の便宜上の割り当て定義
/// </summary>
public class CharacterCreateAssign
{
	/// <summary>
	/// These are column indexes for the second dimension of the face tables; for example,
	/// FaceMaleNewman[1, IndexFace] is 101 and FaceMaleNewman[1, IndexFacePaint] is 103.
	/// </summary>
	const int IndexFace = 0;
	const int IndexFacePaint = 1;
	
	/// <summary>
	/// This is the paint-column value in rows that pair a face with no paint.
	/// </summary>
	const ushort PaintNone = 0;

	/// <summary>
	/// This field holds no table, so any read of it needs a null check before GetLength or
	/// indexing.
	/// </summary>
	static ushort[,] FaceMaleHuman = null;

	// 惑星ニューマン ... 1
	static ushort[,] FaceMaleNewman = new ushort[,]
	{
		{ 100, PaintNone }, { 101, 103 }, { 101, 104 }, { 102, PaintNone }, { 102, 101 }, { 102, 102 } 
	};
	// 惑星キャスト ... 2
	static ushort[,] FaceMaleCast = new ushort[,]
	{
		{ 200, PaintNone }, { 201, 204 }, { 202, 202 }, { 203, PaintNone }, { 203, 201 }, { 203, 202 }, { 203, 203 }, { 204, PaintNone }, { 205, PaintNone } 
	};
	// 惑星デューマン ... 3
	static ushort[,] FaceMaleDewman = new ushort[,]
	{
		{ 300, PaintNone }, { 301, 302 }, { 301, 303 }, { 302, PaintNone }, { 303, 301 }, { 303, 302 }, { 303, 303 }, { 304, PaintNone }
	};
	// 人類型女専
	static ushort[,] FaceFemaleHuman = new ushort[,]
	{
		{ 1000, PaintNone }, { 1000, 1001 }, { 1000, 1002 }, { 1000, 1003 },
		{ 1001, PaintNone }, { 1001, 1001 }, { 1001, 1002 }, { 1001, 1003 },
		{ 1002, 1000 }, { 1002, 1001 }, { 1002, 1002 }, { 1002, 1003 },
		{ 1003, 1000 }, { 1003, 1001 }, { 1003, 1002 }
	};
	
	/// <summary>
	/// In the female Newman, Cast and Dewman tables every row has the same face ID, so the rows
	/// differ only by paint; the tables have 7, 11 and 11 rows.
	/// </summary>
	static ushort[,] FaceFemaleNewman = new ushort[,]
	{
		{ 4000, PaintNone }, { 4000, 4001 }, { 4000, 4002 }, { 4000, 4003 }, { 4000, 4004 }, { 4000, 4005 }, { 4000, 4006 }
	};

	static ushort[,] FaceFemaleCast = new ushort[,]
	{
		{ 4001, PaintNone }, { 4001, 4001 }, { 4001, 4002 }, { 4001, 4003 }, { 4001, 4004 }, { 4001, 4005 }, { 4001, 4006 }
		,{ 4001, 4007 }, { 4001, 4008 }, { 4001, 4009 }, { 4001, 4010 }
	};
	static ushort[,] FaceFemaleDewman = new ushort[,]
	{
		{ 4002, PaintNone }, { 4002, 4001 }, { 4002, 4002 }, { 4002, 4003 }, { 4002, 4004 }, { 4002, 4005 }, { 4002, 4006 }
		, { 4002, 4007 }, { 4002, 4008 }, { 4002, 4009 }, { 4002, 4010 }
	};

	// ヘアー->男
	static ushort[] HairMale = new ushort[]{ 100, 201, 202, 300 };
	// ヘアー->女
	static ushort[] HairFemale = new ushort[]{ 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010 };
	/// <summary>
	/// There are 24 IDs, with 4006, 4017 and 4022 absent, so an ID cannot be worked out from its
	/// position.
	/// </summary>
	static ushort[] HairFemaleCast = new ushort[]{ 4000, 4001, 4002, 4003, 4004, 4005, 4007, 4008, 4009, 4010,	4011, 4012, 4013, 4014, 4015, 4016, 4018, 4019, 4020, 4021, 4023, 4024, 4025, 4026 };
				
	static ushort[] CostumeMale = new ushort[]{ 100, 201, 300 };
	/// <summary>
	/// The IDs are not in ascending order: 1004 and 1009 come after the 4000 IDs.
	/// </summary>
	static ushort[] CostumeFemale = new ushort[]{ 1000, 1001, 1002, 1003, 4000, 4001, 4002, 1004, 1009 };

	static ushort[] Accessory = new ushort[]{ 100, 101, 102, 103, 104, 200, 201, 202, 300 };

	static ushort[] AccessoryCast = new ushort[]{ 200, 201 };

	// ボディ->男
	static ushort[] BodyMale = new ushort[]{ 100, 201, 300 };
	static ushort[] BodyFemale = new ushort[]{ 1000, 1001, 1002, 1003, 4000, 4001, 4002 };
	// 腕->男
	static ushort[] ArmMale = new ushort[]{ 100, 201, 300 };
	static ushort[] ArmFemale = new ushort[]{ 1000, 1001, 1002, 1003, 4000, 4001, 4002 };
	// 足->男
	static ushort[] LegMale = new ushort[]{ 100, 201, 300 };
	static ushort[] LegFemale = new ushort[]{ 1000, 1001, 1002, 1003, 4000, 4001, 4002 };
};
