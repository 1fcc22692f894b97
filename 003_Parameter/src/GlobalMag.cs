/*
 * Holds mag data: the personal, amass and action records for the selected mag, the same three
 * records for every owned mag in parallel arrays, and a snapshot of all three taken before
 * feeding. Every property can be set from outside but read only inside. MagMax is a constant 20,
 * and MagCount starts at zero.
 */
using System.Xml.Serialization;
using Parameter.Mag;
using Parameter.Item;

/// <summary>
/// マグ情報を物理的に保存するクラス
/// </summary>
public class GlobalMag
{
	public class ItemDetailCommonData
	{
		public CommonData commonData = null;
	}

	#region パブリック

	public const int MagMax = 20;
	public int MagCount = 0;
	/// <summary>
	/// Because this field is static, one value is shared by every GlobalMag instance.
	/// </summary>
	private static ItemDetailCommonData commonData = null;

	//! 現在選択されているミニマムの個人
	public Personal Personal { private get; set; } = null;

	//! 現在選択されているミニマムの獲得
	public Amass Amass { private get; set; } = null;

	//! 現在選択されているミニマムの行動
	public Action Action { private get; set; } = null;

	//! 所持しているミニマムの個人
	public Personal[] PersonalForMags { private get; set; } = null;

	//! 所持しているミニマムの獲得
	public Amass[] AmassForMags { private get; set; } = null;

	//! 所持しているミニマムの行動
	public Action[] ActionForMags { private get; set; } = null;

	//! エサやり「前」の個人
	public Personal PersonalForBeforeFood { private get; set; } = null;

	//! エサやり「前」の獲得
	public Amass AmassForBeforeFood { private get; set; } = null;

	//! エサやり「前」の行動
	public Action ActionForBeforeFood { private get; set; } = null;

	#endregion

	#region パブリック

	//! 初期化
	public void Initialize()
	{
		InitializeParameter();
	}

	#endregion

	#region プライベート

	//! パラメータを初期化する
	void InitializeParameter()
	{
	}

	//! ミニマムエネルギーを再計算する
	public void UpdateMagEnergy()
	{
	}

	#endregion

	public System.TimeSpan diffTimeSpan;
}
