/*
 * Persists game data to local files. SystemData, UserData and AccountData each hold a storage
 * object that is written and read as XML through Filer, under Unity's persistent data folder by
 * default. ContentsCacheData writes its storage with protobuf-net directly. Each Load first
 * deletes the file under the old name and then reads the current one.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SaveData
{
	public class SystemData
	{
		private const string FILENAME = "FileSy.dat";
		private const string OLD_FILENAME = "SystemData.sav";
		public SystemStorage storage = new SystemStorage();

		public SystemData()
		{
		}

		public void Clear()
		{
			storage = new SystemStorage();
		}

		public void Save()
		{
			// Writes the whole storage each time; there is no partial update.
			Filer.Save(FILENAME, storage, typeof(SystemStorage));
		}

		public void Load()
		{
			Filer.Delete(OLD_FILENAME);
			object data = Filer.Load(FILENAME, typeof(SystemStorage));
			// Filer.Load returns null when the file is absent, and then the current storage is
			// kept, not reset.
			if (data != null) storage = (SystemStorage)data;
		}
	}

	public class UserData
	{
		public UserStorage storage = new UserStorage();

		private const int MAX_INFO_SAVEDATA = 10;

		private List<int> popInfoListCache;

		private string FILENAME;
		private string OLD_FILENAME;

		private int charaNo;

		public void Clear()
		{
			storage = new UserStorage();
		}
		/// <summary>
		/// Must run before Save, Load or Delete, which use FILENAME. For example, Setup(12, 3)
		/// gives FileUs12_3.dat and the old name UserData12_3.sav. Before Setup the names are null
		/// and Path.Combine throws.
		/// </summary>
		public void Setup(int _userNo, int _charaNo)
		{
			FILENAME = "FileUs" + _userNo + "_" + _charaNo + ".dat";
			OLD_FILENAME = "UserData" + _userNo + "_" + _charaNo + ".sav";
			charaNo = _charaNo;
		}

		/// <summary>	FILENAME のファイルを削除する	</summary>
		public void Delete()
		{
			Filer.Delete(FILENAME);
		}

		public void Save()
		{
			Filer.Save(FILENAME, storage, typeof(UserStorage));
		}

		public void Load()
		{
			Filer.Delete(OLD_FILENAME);
			object data = Filer.Load(FILENAME, typeof(UserStorage));
			if (data != null) storage = (UserStorage)data;
		}

		/// <summary>	お知らせ管理ID情報のログを初期化する	</summary>
		public void InitManageInfoLog()
		{
		}

		/// <summary>	お知らせ管理情報のログを保存する	</summary>
		/// <param name="infoID">	管理ID	</param>
		public void ManagementInfoLogSave(int infoID)
		{
		}

		/// <summary>
		/// 	ログインボーナス受け取りの情報を保存する
		/// </summary>
		/// <param name="days">	ログインボーナス受け取り時の連続情報</param>
		/// <param name="fun">	人気への貢献情報</param>
		/// <param name="meseta">	メセタ増加情報</param>
		/// <param name="rappy">	ラッピー増加情報</param>
		/// <param name="fun_list">	人気への貢献情報（リスト）</param>
		/// <param name="meseta_list">	メセタ増加情報（リスト）</param>
		/// <param name="rappy_list">	ラッピー増加情報（リスト）</param>
		/// <param name="comp">	ラッピーコンプ発生の有無</param>
		/// <param name="comp_rappy">	ラッピーコンプによる増加情報</param>
		public void StoreLoginBonus(int days, int fun, ulong meseta, int rappy, List<int> fun_list, List<int> meseta_list, List<int> rappy_list, bool comp, int comp_rappy)
		{
		}


		/// <summary>
		/// ロビー応援情報を保存する
		/// </summary>
		/// <param name="supportNum">受け取った応援の数</param>
		/// <param name="receiveFunTotal">受け取った媚売り度の合計</param>
		/// <param name="lastSupportedCharaName">最後に応援してくれたアバター名</param>
		public void StoreLobbySupportInfo(int supportNum, int receiveFunTotal, string lastSupportedCharaName)
		{
		}
	}

	// ゲームコンテンツの抽選でキャッシュしておくファイル
	public class ContentsCacheData
	{
		private const string FILENAME = "FileCo.dat";

		// 昔使っていたファイル名（次にファイル構造を変える時が来たら、このファイルは削除する（意味がなくなるため））
		// → １世代前以上ならこのファイルは削除してよい
		private const string OLD_FILENAME = "ContentsCacheData.sav";

		public ContentsCacheStorage storage = new ContentsCacheStorage();

		public ContentsCacheData()
		{
		}

		public void Save()
		{
			// File.Create overwrites any existing file, so each save replaces the previous cache.
			using (System.IO.FileStream stream = System.IO.File.Create(System.IO.Path.Combine(Application.persistentDataPath, FILENAME)))
			{
				ProtoBuf.Serializer.Serialize(stream, storage);
			}
		}

		public void Delete()
		{
			System.IO.File.Delete(System.IO.Path.Combine(Application.persistentDataPath, FILENAME));
		}

		public void Load()
		{
			// File.Delete does not throw for an absent file, so this runs on every load.
			System.IO.File.Delete(System.IO.Path.Combine(Application.persistentDataPath, OLD_FILENAME));
			string path = System.IO.Path.Combine(Application.persistentDataPath, FILENAME);
			// Unlike the XML classes, a missing file resets storage to a new ContentsCacheStorage
			// instead of keeping the current one.
			if (!System.IO.File.Exists(path))
			{
				Reset();
				return;
			}
			using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
			{
				// protobuf-net reads the stream into a new ContentsCacheStorage, which replaces
				// the current one.
				storage = ProtoBuf.Serializer.Deserialize<ContentsCacheStorage>(stream);
			}
		}

		public void Reset()
		{
			storage = new ContentsCacheStorage();
		}
	}

	// ゲームアカウントのセーブファイルを保持する
	public class AccountData
	{
		private const string FILENAME = "FileAc.dat";

		// いらないファイルは消す
		private const string OLD_FILENAME = "AccountData.sav";
		
		public AccountStorage storage = new AccountStorage();

		/// <summary>The account in use: its player ID (user number), name and session token.</summary>
		public static AccountData Current = new AccountData();
		/// <summary>
		/// PlayerID, PlayerName and Token are plain fields outside storage, so Save does not write
		/// them and Load does not restore them; Current shares one instance across all callers.
		/// </summary>
		public uint PlayerID;
		public string PlayerName;
		public string Token;

		public AccountData()
		{
		}

		public void Clear()
		{
			storage = new AccountStorage();
		}

		public void Save()
		{
			Filer.Save(FILENAME, storage, typeof(AccountStorage));
		}

		public void Load()
		{
			Filer.Delete(OLD_FILENAME);
			object data = Filer.Load(FILENAME, typeof(AccountStorage));
			if (data != null) storage = (AccountStorage)data;
		}

		/// <summary>FILENAME のファイルを削除する</summary>
		public void Delete()
		{
			Filer.Delete(FILENAME);
		}

		public void SaveCharacterInfo()
		{
		}
	}

	/// <summary>
	/// Static helpers that turn a file name into a full path and then read, write or delete the
	/// file there. Save writes XML of the given type and Load reads it back.
	/// </summary>
	public static class Filer
	{
		private static readonly byte[] MASK_KEY = new byte[]
		{
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
		};

		public static void Delete(string _filename, bool utf8Save = true, bool persistent = true)
		{
			string path = FullPath(_filename, persistent);
			// Checks existence first, so deleting a missing file does nothing.
			if (File.Exists(path)) File.Delete(path);
		}

		public static void CreateDirectory(string _directoryName, bool persistent = true)
		{
			// Also creates missing parent folders, and does nothing if the folder already exists.
			Directory.CreateDirectory(FullPath(_directoryName, persistent));
		}

		public static void DeleteDirectory(string _directoryName, bool persistent = true)
		{
			string path = FullPath(_directoryName, persistent);
			// Deletes recursively, removing the folder with everything inside it.
			if (Directory.Exists(path)) Directory.Delete(path, true);
		}

		/// <summary>	Save の逆: ファイルが無ければ null	</summary>
		public static object Load(string _filename, System.Type _type, bool persistent = true)
		{
			string path = FullPath(_filename, persistent);
			// A missing file gives null; a file the XmlSerializer cannot parse throws instead.
			if (!File.Exists(path)) return null;
			using (FileStream stream = File.OpenRead(path))
			{
				return new XmlSerializer(_type).Deserialize(stream);
			}
		}

		private static string FullPath(string _filename, bool persistent)
		{
			// persistent true picks Application.persistentDataPath; false picks
			// Application.temporaryCachePath.
			return Path.Combine(persistent ? Application.persistentDataPath : Application.temporaryCachePath, _filename);
		}


		/// <summary>
		/// 	指定された形式のデータをセーブファイルに保存する
		/// </summary>
		/// <param name="_filename">	ファイル名</param>
		/// <param name="_data">	保存するデータ</param>
		/// <param name="_type">	データの型</param>
		/// <param name="_encrypt">	暗号化を行うか</param>
		public static void Save(string _filename, object _data, System.Type _type, bool _encrypt = false, bool persistent = true, bool utf8save = true)
		{
			// append false truncates any existing file. utf8save picks UTF-8 without a byte-order
			// mark; otherwise the text is written as UTF-16 (Encoding.Unicode) with a byte-order
			// mark.
			using (StreamWriter writer = new StreamWriter(FullPath(_filename, persistent), false, utf8save ? new UTF8Encoding(false) : Encoding.Unicode))
			{
				new XmlSerializer(_type).Serialize(writer, _data);
			}
		}
	}
}
