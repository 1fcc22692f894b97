/*
 * Static lookup data for weapon palette icons: WeaponDataTbl pairs a Typedefine.UV value with a
 * display name, and EmptyHandsUV is a separate value outside the table. The table has 80 entries
 * made of 20 names, each repeated in four consecutive entries, so entry i carries the name of
 * group i / 4 in integer division; entry 9, for example, is in group 2, the third name. Valid
 * indices run from 0 to 79, and reading index 80 throws IndexOutOfRangeException. The second UV
 * argument takes only 630, 711, 792 and 873, and the first argument rises along each run and
 * restarts at 0 when the second changes. Groups can straddle that change: entries 44 and 45 use
 * 711 while 46 and 47 use 792.
 */
using UnityEngine;

#region -------------------------------------------------------
/// <summary>
/// ウエポンパレットのアイコン情報
/// </summary>
#endregion -----------------------------------------------------
public class WeaponPaletteInformation
{
    /// <summary>
    /// Each WeaponDataTbl element is one of these. Both fields are public and writable, and
    /// readonly on WeaponDataTbl fixes only the array reference, so any caller can replace an
    /// element or change an entry's uv or name, and every later reader sees the change.
    /// </summary>
    public class WeaponData
    {
        public Typedefine.UV uv;
        public string name;
		/// <summary>
		/// The constructor stores both arguments as given, with no checks.
		/// </summary>
		public WeaponData(Typedefine.UV _uv, string _name){ uv = _uv; name = _name; }
    }
    /// <summary>
    /// This value is kept as its own field; none of the table's 80 entries uses it.
    /// </summary>
    public static readonly Typedefine.UV EmptyHandsUV = new Typedefine.UV( 999, 999, 68, 68 );

    // ユニットリスト
	public static readonly WeaponData[] WeaponDataTbl = new WeaponData[]
	{
	    new WeaponData( new Typedefine.UV( 0	,	630	,	69	,	68	)	,	"ウォーハンマー"),
	    new WeaponData( new Typedefine.UV( 70	,	630	,	69	,	68	)	,	"ウォーハンマー"),
	    new WeaponData( new Typedefine.UV( 140	,	630	,	68	,	68	)	,	"ウォーハンマー"),
	    new WeaponData( new Typedefine.UV( 208	,	630	,	69	,	68	)	,	"ウォーハンマー"),
	    new WeaponData( new Typedefine.UV( 277	,	630	,	68	,	68	)	,	"パイルバンカー"),
	    new WeaponData( new Typedefine.UV( 345	,	630	,	69	,	68	)	,	"パイルバンカー"),
	    new WeaponData( new Typedefine.UV( 414	,	630	,	68	,	68	)	,	"パイルバンカー"),
	    new WeaponData( new Typedefine.UV( 482	,	630	,	68	,	68	)	,	"パイルバンカー"),
	    new WeaponData( new Typedefine.UV( 550	,	630	,	69	,	68	)	,	"ブレードシールド"),
	    new WeaponData( new Typedefine.UV( 619	,	630	,	68	,	68	)	,	"ブレードシールド"),
	    new WeaponData( new Typedefine.UV( 687	,	630	,	68	,	68	)	,	"ブレードシールド"),
	    new WeaponData( new Typedefine.UV( 755	,	630	,	69	,	68	)	,	"ブレードシールド"),
	    new WeaponData( new Typedefine.UV( 824	,	630	,	68	,	68	)	,	"ヘビィシールド"),
	    new WeaponData( new Typedefine.UV( 892	,	630	,	68	,	68	)	,	"ヘビィシールド"),
	    new WeaponData( new Typedefine.UV( 960	,	630	,	69	,	68	)	,	"ヘビィシールド"),
	    new WeaponData( new Typedefine.UV( 1029	,	630	,	68	,	68	)	,	"ヘビィシールド"),
	    new WeaponData( new Typedefine.UV( 1097	,	630	,	83	,	79	)	,	"クラフトロッド"),
	    new WeaponData( new Typedefine.UV( 1182	,	630	,	71	,	79	)	,	"クラフトロッド"),
	    new WeaponData( new Typedefine.UV( 1255	,	630	,	83	,	79	)	,	"クラフトロッド"),
	    new WeaponData( new Typedefine.UV( 1340	,	630	,	71	,	79	)	,	"クラフトロッド"),
	    new WeaponData( new Typedefine.UV( 1413	,	630	,	83	,	79	)	,	"ナイトレイブン"),
	    new WeaponData( new Typedefine.UV( 1498	,	630	,	71	,	79	)	,	"ナイトレイブン"),
	    new WeaponData( new Typedefine.UV( 1571	,	630	,	83	,	79	)	,	"ナイトレイブン"),
	    new WeaponData( new Typedefine.UV( 1656	,	630	,	71	,	79	)	,	"ナイトレイブン"),
	    new WeaponData( new Typedefine.UV( 0	,	711	,	73	,	79	)	,	"アーマーブレイカー"),
	    new WeaponData( new Typedefine.UV( 77	,	711	,	80	,	79	)	,	"アーマーブレイカー"),
	    new WeaponData( new Typedefine.UV( 159	,	711	,	73	,	79	)	,	"アーマーブレイカー"),
	    new WeaponData( new Typedefine.UV( 235	,	711	,	80	,	79	)	,	"アーマーブレイカー"),
	    new WeaponData( new Typedefine.UV( 317	,	711	,	73	,	79	)	,	"ヘビィブレイカー"),
	    new WeaponData( new Typedefine.UV( 394	,	711	,	80	,	79	)	,	"ヘビィブレイカー"),
	    new WeaponData( new Typedefine.UV( 476	,	711	,	73	,	79	)	,	"ヘビィブレイカー"),
	    new WeaponData( new Typedefine.UV( 552	,	711	,	80	,	79	)	,	"ヘビィブレイカー"),
	    new WeaponData( new Typedefine.UV( 634	,	711	,	80	,	79	)	,	"ビッグアックス"),
	    new WeaponData( new Typedefine.UV( 716	,	711	,	73	,	79	)	,	"ビッグアックス"),
	    new WeaponData( new Typedefine.UV( 792	,	711	,	80	,	79	)	,	"ビッグアックス"),
	    new WeaponData( new Typedefine.UV( 874	,	711	,	73	,	79	)	,	"ビッグアックス"),
	    new WeaponData( new Typedefine.UV( 951	,	711	,	80	,	79	)	,	"ゴールドリムーバー"),
	    new WeaponData( new Typedefine.UV( 1033	,	711	,	73	,	79	)	,	"ゴールドリムーバー"),
	    new WeaponData( new Typedefine.UV( 1109	,	711	,	80	,	79	)	,	"ゴールドリムーバー"),
	    new WeaponData( new Typedefine.UV( 1191	,	711	,	73	,	79	)	,	"ゴールドリムーバー"),
	    new WeaponData( new Typedefine.UV( 1268	,	711	,	80	,	79	)	,	"ブッシャー"),
	    new WeaponData( new Typedefine.UV( 1350	,	711	,	73	,	79	)	,	"ブッシャー"),
	    new WeaponData( new Typedefine.UV( 1426	,	711	,	80	,	79	)	,	"ブッシャー"),
	    new WeaponData( new Typedefine.UV( 1508	,	711	,	73	,	79	)	,	"ブッシャー"),
	    new WeaponData( new Typedefine.UV( 1585	,	711	,	80	,	79	)	,	"ヒートスチーマー"),
	    new WeaponData( new Typedefine.UV( 1667	,	711	,	73	,	79	)	,	"ヒートスチーマー"),
	    new WeaponData( new Typedefine.UV( 0	,	792	,	80	,	79	)	,	"ヒートスチーマー"),
	    new WeaponData( new Typedefine.UV( 82	,	792	,	73	,	79	)	,	"ヒートスチーマー"),
	    new WeaponData( new Typedefine.UV( 159	,	792	,	80	,	79	)	,	"アームデストロイヤー"),
	    new WeaponData( new Typedefine.UV( 241	,	792	,	73	,	79	)	,	"アームデストロイヤー"),
	    new WeaponData( new Typedefine.UV( 317	,	792	,	80	,	79	)	,	"アームデストロイヤー"),
	    new WeaponData( new Typedefine.UV( 399	,	792	,	73	,	79	)	,	"アームデストロイヤー"),
	    new WeaponData( new Typedefine.UV( 476	,	792	,	80	,	79	)	,	"タンクバスター"),
	    new WeaponData( new Typedefine.UV( 558	,	792	,	73	,	79	)	,	"タンクバスター"),
	    new WeaponData( new Typedefine.UV( 634	,	792	,	80	,	79	)	,	"タンクバスター"),
	    new WeaponData( new Typedefine.UV( 716	,	792	,	73	,	79	)	,	"タンクバスター"),
	    new WeaponData( new Typedefine.UV( 792	,	792	,	80	,	79	)	,	"バトルコマンダー"),
	    new WeaponData( new Typedefine.UV( 874	,	792	,	73	,	79	)	,	"バトルコマンダー"),
	    new WeaponData( new Typedefine.UV( 951	,	792	,	80	,	79	)	,	"バトルコマンダー"),
	    new WeaponData( new Typedefine.UV( 1033	,	792	,	73	,	79	)	,	"バトルコマンダー"),
	    new WeaponData( new Typedefine.UV( 1110	,	792	,	80	,	79	)	,	"デッドリーベノム"),
	    new WeaponData( new Typedefine.UV( 1192	,	792	,	73	,	79	)	,	"デッドリーベノム"),
	    new WeaponData( new Typedefine.UV( 1268	,	792	,	80	,	79	)	,	"デッドリーベノム"),
	    new WeaponData( new Typedefine.UV( 0	,	873	,	80	,	79	)	,	"デッドリーベノム"),
	    new WeaponData( new Typedefine.UV( 83	,	873	,	73	,	79	)	,	"カーラクア"),
	    new WeaponData( new Typedefine.UV( 159	,	873	,	80	,	79	)	,	"カーラクア"),
	    new WeaponData( new Typedefine.UV( 241	,	873	,	73	,	79	)	,	"カーラクア"),
	    new WeaponData( new Typedefine.UV( 318	,	873	,	80	,	79	)	,	"カーラクア"),
	    new WeaponData( new Typedefine.UV( 400	,	873	,	73	,	79	)	,	"バレットグレネード"),
	    new WeaponData( new Typedefine.UV( 476	,	873	,	80	,	79	)	,	"バレットグレネード"),
	    new WeaponData( new Typedefine.UV( 558	,	873	,	73	,	79	)	,	"バレットグレネード"),
	    new WeaponData( new Typedefine.UV( 635	,	873	,	80	,	79	)	,	"バレットグレネード"),
	    new WeaponData( new Typedefine.UV( 717	,	873	,	73	,	79	)	,	"クラッシュマイン"),
	    new WeaponData( new Typedefine.UV( 793	,	873	,	80	,	79	)	,	"クラッシュマイン"),
	    new WeaponData( new Typedefine.UV( 875	,	873	,	73	,	79	)	,	"クラッシュマイン"),
	    new WeaponData( new Typedefine.UV( 952	,	873	,	80	,	79	)	,	"クラッシュマイン"),
	    new WeaponData( new Typedefine.UV( 1034	,	873	,	73	,	79	)	,	"ライフセイバー"),
	    new WeaponData( new Typedefine.UV( 1111	,	873	,	80	,	79	)	,	"ライフセイバー"),
	    new WeaponData( new Typedefine.UV( 1192	,	873	,	73	,	79	)	,	"ライフセイバー"),
	    new WeaponData( new Typedefine.UV( 1269	,	873	,	80	,	79	)	,	"ライフセイバー")
	};
}
