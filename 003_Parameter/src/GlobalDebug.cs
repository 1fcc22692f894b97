/*
 * Holds debug-only settings: where asset bundles come from, a sound effect to play, two battle
 * toggles, and a table of canned JSON responses keyed by request path. The settable properties
 * have private getters, so outside code can write them while only this class can read them.
 * DummyResponseMap works the other way round: it is publicly readable, privately settable and
 * filled once by its initializer. Each path maps to a list of response bodies, so one path can
 * carry more than one variant, as /account/login does with two.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

/// <summary>
/// デバッグ用設定を物理的に保存するクラス
/// </summary>
public class GlobalDebug
{
    public enum AssetBundleStyle
    {
        //!< デフォルト設定を使用
        Default,
        //!< Prefabから読み込む
        Prefab,
        //!< ローカルのUnityWWWから読み込む
        Local,
		//!< オンラインのUnityWWWから読み込む
		//!< 内部的には何も記載していないけど、予約されている
		WebPlayer,
		/// <summary>
		/// These values have no comments of their own and continue the implicit numbering after
		/// WebPlayer (3), so Windows is 4 and iPhone is 7.
		/// </summary>
		Windows,
		Macintosh,
		Android,
		iPhone,
		/// <summary>
		/// Max comes after every real style, so its value equals the number of styles before it
		/// (eight, Default through iPhone), which makes it usable as a count or loop bound.
		/// </summary>
		Max
	};

	/// <summary>
	/// Starts as Default, which its comment ties to the default configuration rather than a
	/// specific source.
	/// </summary>
	public AssetBundleStyle AssetBundleSetting{ private get; set; } = AssetBundleStyle.Default;
	/// <summary>
	/// Starts at MainAudio.SystemID.None until something assigns a sound.
	/// </summary>
	public MainAudio.SystemID PlaySE{ private get; set; } = MainAudio.SystemID.None;
	public bool ShowBattleInformation{ private get; set; } = false;
	/// <summary>
	/// Unlike ShowBattleInformation, this starts true, so manual battle actions stay on unless
	/// turned off.
	/// </summary>
	public bool DebugBattleManualAction{ private get; set; } = true;

	/// <summary>
	/// Each key is a request path and each value is a list of JSON bodies. Every body is built by
	/// concatenating string literals whose padding spaces fall outside the quoted values, so the
	/// padding becomes JSON whitespace and does not change any value. Every entry reports result 0
	/// and message success. The /account/select/character body carries three character entries,
	/// each an array that mixes numbers and strings. The list initializers use target-typed new(),
	/// so their type comes from the dictionary's List&lt;string&gt; value type.
	/// </summary>
	public Dictionary<string, List<string>> DummyResponseMap { private set; get; } = new Dictionary<string, List<string>>()
	{
		{
			"/common/check/"
				,new ()
				{
					"{                              " +
					"  \"result\":0,                " +
					"  \"message\":\"success\",     " +
					"  \"timestamp\":1451372411,    " +
					"  \"map\":{}                   " +
					"}                              "
				}
		},
		{
			"/account/create/b"
				,new ()
				{
					"{                              " +
					"  \"result\":0,                " +
					"  \"message\":\"success\",     " +
					"  \"timestamp\":1451372411,    " +
					"  \"shipNo\":4567,             " +
					"  \"dorbetorID\":\"testtest\",     " +
					"  \"deviceNo\":1234,           " +
					"  \"publicPass\":\"dummy_password\",       " +
					"  \"personalPass\":\"dummy_password\"      " +
					"}                              "
				}
		},
		{
			"/account/login"
				,new (){
					"{                              " +
					"  \"result\":0,                " +
					"  \"message\":\"success\",     " +
					"  \"timestamp\":1451372411,    " +
					"  \"userNo\":300000002,        " +
					"  \"nickName\":\"testuser\",     " +
					"  \"otpFlag\":1,               " +
					"  \"readyWords\":[\"Check\"],  " +
					"  \"userStatus\":2           " +
					"}                              ",
					"{          " +
					"\"result\": 0,             " +
					" \"message\": \"success\",  " +
					" \"timestamp\": 1477466496, " +
					"  \"userNo\": 1002,         " +
					"  \"nickName\": \"\",       " +
					"  \"otpFlag\": 0,           " +
					"  \"readyWords\": [],       " +
					"  \"userStatus\": 1,        " +
					"  \"serviceRegi\": 0,       " +
					"  \"androidClear\": 0,      " +
					"  \"appleClear\": 0,        " +
					"  \"steamClear\": 0,        " +
					"  \"ps3Clear\": 0,          " +
					"  \"ps4Clear\": 0,          " +
					"  \"encPass\": \"00\",      " +
					"  \"updatePass\": 1         " +
					"}                           "
				}
		},
		{
			"/account/select/character"
				,new (){
					"{"+
					"\"result\": 0,"+
					" \"message\": \"success\","+
					" \"timestamp\": 1477466498,"+
					"  \"arksCodeStatus\": 4,"+
					"  \"arksCodeRegiId\": 0,"+
					"  \"arksCodeClearDate\": 0,"+
					"  \"cp\": 9,"+
					"  \"characterlist\": [" +
					"    ["+
					"      1016,"+
					"      1,"+
					"      24126,"+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      0,"+
					"      0,"+
					"      0,"+
					"      -1,"+
					"      -1"+
					"    ],"+
					"    ["+
					"      1017,"+
					"      2,"+
					"      24134,"+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      0,"+
					"      0,"+
					"      0,"+
					"      -1,"+
					"      -1"+
					"    ],"+
					"    ["+
					"      1018,"+
					"      6,"+
					"      24143,"+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULLpos\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      \"NULL\","+
					"      0,"+
					"      0,"+
					"      0,"+
					"      -1,"+
					"      -1" +
					"    ]" +
					"  ]"+
					"}"
				}
		},
		{
			"/result/"
			,new ()
			{
				"{" +
				"	\"result\":0," +
				"	\"message\":\"success\"," +
				"	\"timestamp\":1451372411" +
				"}"
			}
		},
		{
			"/config/"
			,new ()
			{
				"{" +
				"	\"result\":0," +
				"	\"message\":\"success\"," +
				"	\"timestamp\":1451372411," +
				"	\"noticeNum\":1," +
				"	\"noticeMemwNo\":1," +
				"	\"noticeMemw\":\"あけましておめでとうございます\"" +
				"}"
			}
		},
		{
			"/character/entry/"
			,new ()
			{
				"{" +
				"	\"result\":0," +
				"	\"message\":\"success\"," +
				"	\"timestamp\":1451372411," +
				"	\"maxCharacter\":0" +
				"}"
			}
		},
		{
			"/character/check/"
			,new ()
			{
				"{" +
				"	\"result\":0," +
				"	\"message\":\"success\"," +
				"	\"timestamp\":1451372411," +
				"	\"arksCodeStatus\":1," +
				"	\"arksCodeInputDate\":1234567," +
				"	\"arksCodeClearFlag\":0" +
				"}"
			}
		}
	};
}
