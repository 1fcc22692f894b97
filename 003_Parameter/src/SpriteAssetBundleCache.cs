/*
 * Works out how much a bundle adds to a download total. Each of the three public methods picks its
 * own size table and hands on to the private Calc. Calc adds the bundle's size only when the
 * bundle is not cached.
 */
using System.Collections.Generic;

/// <summary>
/// Sizes of the UI sprite asset bundles, for the download-size check (CacheChecker).
/// </summary>
public class SpriteAssetBundleCache
{
	// UIスプライトのバンドル識別子
	public const int BundleID = 0;

	public static readonly SpriteAssetBundleCache Instance = new SpriteAssetBundleCache();

	// バンドルのサイズ(スプライトシート番号ごと)、メンバーデータ、アイテムアイコン
	private Dictionary<int, int> spriteSizes = new Dictionary<int, int>();
	private Dictionary<int, int> memberDataSizes = new Dictionary<int, int>();
	private Dictionary<int, int> itemSizes = new Dictionary<int, int>();

	public void Calc(int _id, int _index, bool _isCached, out int _size, ref int _downloadSize)
	{
		Calc(spriteSizes, _id, _isCached, out _size, ref _downloadSize);
	}

	public void CalcMemberData(int _id, int _index, bool _isCached, out int _size, ref int _downloadSize)
	{
		Calc(memberDataSizes, _id, _isCached, out _size, ref _downloadSize);
	}

	public void CalcItems(int _id, int _index, bool _isCached, out int _size, ref int _downloadSize)
	{
		Calc(itemSizes, _id, _isCached, out _size, ref _downloadSize);
	}

	// キャッシュ済みでなければ、そのサイズをダウンロードサイズに加える
	private void Calc(Dictionary<int, int> _sizes, int _id, bool _isCached, out int _size, ref int _downloadSize)
	{
		// _size is set first because an out parameter must be assigned before the early return for
		// a cached bundle.
		_size = 0;
		if (_isCached)
		{
			return;
		}
		// TryGetValue leaves _size at 0 for an ID missing from the table, so the total gains
		// nothing; a size of 300 added to a running 1000 gives 1300.
		_sizes.TryGetValue(_id, out _size);
		_downloadSize += _size;
	}
}
