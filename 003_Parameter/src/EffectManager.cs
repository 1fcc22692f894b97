using System.Collections.Generic;

/// <summary>
/// 敵が使うエフェクトの登録を持つ.
/// </summary>
public class EffectManager
{
	/// <summary>
	/// エフェクトの付き方
	/// </summary>
	public enum EffectType
	{
		/// <summary>
		/// 自分で飛んでいく
		/// </summary>
		Ballistic,
		/// <summary>
		/// 敵のモデルに付く
		/// </summary>
		ToEnemyModel,
	}

	private static EffectManager instance = null;

	/// <summary>
	/// 登録されたエフェクト: リソース名 → (タイプ, 数)
	/// </summary>
	private Dictionary<string, KeyValuePair<int, int>> entries = new Dictionary<string, KeyValuePair<int, int>>();

	public static EffectManager GetInstance()
	{
		if (instance == null)
		{
			instance = new EffectManager();
		}
		return instance;
	}

	/// <summary>
	/// エフェクトを登録する. 同じ名前の登録は数を足す.
	/// </summary>
	public void Entry(string _resourceName, int _type, int _count)
	{
		if (_resourceName == null) return;
		KeyValuePair<int, int> entry;
		if (entries.TryGetValue(_resourceName, out entry))
		{
			_count += entry.Value;
		}
		entries[_resourceName] = new KeyValuePair<int, int>(_type, _count);
	}
}
