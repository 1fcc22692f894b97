public class GlobalTutorial
{
	/// <summary>
	/// Values 0 to 4, in the same order as the first five members of FlagValue.
	/// </summary>
	public enum FlagBT
	{
		BT1,
		BT2,
		BT3,
		BT4,
		BT5
	}

	/// <summary>
	/// Values 0 to 12. In FlagValue the same names sit at 30 to 42.
	/// </summary>
	public enum FlagLM
	{
		LM1,
		LM2,
		LM3,
		LM4,
		LM5,
		LM6,
		LM7,
		LM8,
		LM9,
		LM10,
		LM11,
		LM12,
		LM13
	}

	/// <summary>
	/// The DF and DS names are interleaved with SF, and members added later (SF9, DF6, DS14 to
	/// DS18) sit at the end. This keeps SF1 to SF8 at 0 to 7 and DF1 at 8, so reordering would
	/// shift every integer that follows.
	/// </summary>
	public enum FlagSF
	{
		SF1,
		SF2,
		SF3,
		SF4,
		SF5,
		SF6,
		SF7,
		SF8,
		DF1,
		DF2,
		DF3,
		DF4,
		DF5,
		DS1,
		DS2,
		DS3,
		DS4,
		DS5,
		DS6,
		DS7,
		DS8,
		DS9,
		DS10,
		DS11,
		DS12,
		DS13,
		SF9,
		DF6,
		DS14,
		DS15,
		DS16,
		DS17,
		DS18
	}

	/// <summary>
	/// SH17 directly follows ES13 as value 33, and there is no SH16. EF6 and ES14 to ES18 come
	/// after it as 34 to 39, so earlier members keep their integers.
	/// </summary>
	public enum FlagSH
	{
		SH1,
		SH2,
		SH3,
		SH4,
		SH5,
		SH6,
		SH7,
		SH8,
		SH9,
		SH10,
		SH11,
		SH12,
		SH13,
		SH14,
		SH15,
		EF1,
		EF2,
		EF3,
		EF4,
		EF5,
		ES1,
		ES2,
		ES3,
		ES4,
		ES5,
		ES6,
		ES7,
		ES8,
		ES9,
		ES10,
		ES11,
		ES12,
		ES13,
		SH17,
		EF6,
		ES14,
		ES15,
		ES16,
		ES17,
		ES18
	}

	/// <summary>
	/// Holds the same 91 names as FlagBT, FlagLM, FlagSF and FlagSH together (5 + 13 + 33 + 40),
	/// but in its own order. A cast between this enum and a category enum therefore lands on a
	/// different flag. For example, FlagSF.SF9 is 26 while FlagValue.SF9 is 13.
	/// </summary>
	public enum FlagValue
	{
		BT1,
		BT2,
		BT3,
		BT4,
		BT5,
		SF1,
		SF2,
		SF3,
		SF4,
		SF5,
		SF6,
		SF7,
		SF8,
		SF9,
		SH1,
		SH2,
		SH3,
		SH4,
		SH5,
		SH6,
		SH7,
		SH8,
		SH9,
		SH10,
		SH11,
		SH12,
		SH13,
		SH14,
		SH15,
		SH17,
		LM1,
		LM2,
		LM3,
		LM4,
		LM5,
		LM6,
		LM7,
		LM8,
		LM9,
		LM10,
		LM11,
		LM12,
		LM13,
		DF1,
		DF2,
		DF3,
		DF4,
		DF5,
		DF6,
		DS1,
		DS2,
		DS3,
		DS4,
		DS5,
		DS6,
		DS7,
		DS8,
		DS9,
		DS10,
		DS11,
		DS12,
		DS13,
		DS14,
		DS15,
		DS16,
		DS17,
		DS18,
		EF1,
		EF2,
		EF3,
		EF4,
		EF5,
		EF6,
		ES1,
		ES2,
		ES3,
		ES4,
		ES5,
		ES6,
		ES7,
		ES8,
		ES9,
		ES10,
		ES11,
		ES12,
		ES13,
		ES14,
		ES15,
		ES16,
		ES17,
		ES18
	}

	private static string s_message = null;

	private enum FlagCategory
	{
		Basic,
		Open,
		Help,
		Lobby
	}

	/// <summary>
	/// Records one flag together with the category it belongs to and its position inside that
	/// category.
	/// </summary>
	private class FlagData
	{
		public bool flag;

		public FlagCategory category;

		/// <summary>
		/// Position within the category, separate from the FlagValue integer.
		/// </summary>
		public int indexInCategory;
	}

	/// <summary>
	/// Collects tutorial players and an optional callback that runs when the tutorial ends.
	/// </summary>
	public class PlayerList
	{
		private bool playing;

		private System.Action tutorialEndCallback;

		private System.Collections.Generic.List<Player> playerList = new System.Collections.Generic.List<Player>();

		public void Clear()
		{
		}

		public void RegistPlayer(Player player)
		{
			playerList.Add(player);
		}

		public void RegistPlayer(Player player, System.Action _tutorialEndCallback)
		{
		}

		public void Resume()
		{
		}

		/// <summary>
		/// Runs action on every registered player that passes the check.
		/// </summary>
		public void Update(System.Func<Player, bool> check, System.Action<Player> action)
		{
			foreach (Player player in playerList)
			{
				if (check(player))
				{
					action(player);
				}
			}
		}
	}

	/// <summary>
	/// A sequence of PlayItem steps. Subclasses supply the setup, the check for whether the
	/// tutorial applies, and the finish action.
	/// </summary>
	public abstract class Player
	{
		private System.Collections.Generic.List<PlayItem> itemlist;

		private int frame;

		private bool isSetup;

		private bool ready;

		private int mode;

		/// <summary>
		/// The tips this player shows, filled by Setup.
		/// </summary>
		protected System.Collections.Generic.List<TipsGameTable.mst_tips_game> userList;

		/// <summary>
		/// What the player is shown for; null while it has nothing to show.
		/// </summary>
		public object target;

		/// <summary>
		/// Advances the player one step; returns the raid players it reports, or null.
		/// </summary>
		public DefineServer.ALLPLAYERS_RAID[] UpdateCore()
		{
			return null;
		}

		protected abstract void Setup();

		protected abstract bool isTutorial();

		protected abstract void finishTutorial();

		public Player()
		{
		}

		protected void AddItem(PlayItem item)
		{
		}

		public void Resume()
		{
		}

		public void DestroyResource()
		{
		}
	}

	/// <summary>
	/// One tutorial step. It holds its own resource tickets and textures, and these are freed
	/// through DestroyResource.
	/// </summary>
	public abstract class PlayItem
	{
		protected bool finish;

		protected bool playing;

		protected bool pause;

		private bool ready;

		private int mode;

		private ResourceWareHouse.OrderTicket[] ticket;

		private UnityEngine.Texture2D[] tex2d;

		private int work;

		private int wait_cnt;

		protected PlayItem()
		{
		}

		public virtual void SetTextures(UnityEngine.Texture2D[] texture_)
		{
		}

		public void DestroyResource()
		{
		}

		public void Resume()
		{
		}
	}

	public class PlayItemNop : PlayItem
	{
		public PlayItemNop()
		{
		}
	}

	public class PlayItemNormal : PlayItem
	{
		private string[] photoIdx;

		private string[] explains;

		private UnityEngine.Texture2D[] texture;

		private bool isViewFrame;

		public PlayItemNormal(DialogManager.TutorialPictureIndex[] _photoIdx, string[] _explains = null, bool _isViewFrame = false)
		{
		}

		public override void SetTextures(UnityEngine.Texture2D[] texture_)
		{
		}
	}

	public class PlayItemSelafyBalloon : PlayItem
	{
		private string[] explains;

		private UITutorialSelafy.SelafyImageType imageType;

		private string[] fieldBG;

		private UnityEngine.Texture2D[] texture;

		public PlayItemSelafyBalloon(string[] _explains, UITutorialSelafy.SelafyImageType _imageType = UITutorialSelafy.SelafyImageType.Normal, string _fieldBG = null)
		{
		}

		public override void SetTextures(UnityEngine.Texture2D[] texture_)
		{
		}
	}

	public class PlayItemSelafyImage : PlayItem
	{
		private string[] explains;

		private DialogManager.TutorialOptionImage[] options;

		public PlayItemSelafyImage(string[] _explains, DialogManager.TutorialOptionImage[] _optionImage = null)
		{
		}
	}

	public class PlayItemCohenImage : PlayItem
	{
		private string[] explains;

		private DialogManager.TutorialOptionImage[] options;

		protected DialogManager.TutorialBGImage[] bg;

		protected DialogManager.TutorialFaceWindow[] face;

		protected string[] explains2;

		public UITutorialSelafy.Speaker[] speaker;

		public PlayItemCohenImage(string[] _explains, DialogManager.TutorialOptionImage[] _optionImage = null, DialogManager.TutorialBGImage[] _bg = null, DialogManager.TutorialFaceWindow[] _face = null, string[] _explains2 = null, UITutorialSelafy.Speaker[] _speaker = null, UnityEngine.Vector3[] _balloonPos = null)
		{
		}
	}

	public class PlayItemGuide : PlayItem
	{
		private string[] explains;

		private UITutorialGuideWindow.PositionType posType;

		private UnityEngine.GameObject[] targets;

		private int viewStartPage;

		private UITutorialGuideCursor.CursorType type;

		private UITutorialGuideCursor.CursorDirection direction;

		private string passMsg;

		private ScreenAnchor.ANCHOR_POINT anchorPoint;

		/// <summary>
		/// The Optional/DefaultParameterValue attributes make every parameter after _posType
		/// optional for callers, just as C# default values would.
		/// </summary>
		public PlayItemGuide(string[] _explains, UITutorialGuideWindow.PositionType _posType, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] string _passMsg, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.GameObject _target, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.Vector3[] _positions, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int _viewStartPage, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(ScreenAnchor.ANCHOR_POINT.CENTER_CENTER)] ScreenAnchor.ANCHOR_POINT _anchorPoint)
		{
		}
	}

	public class PlayItemGuideSupportMultiMessage : PlayItem
	{
		private string[] explains;

		private UITutorialGuideWindow.PositionType posType;

		private UnityEngine.GameObject[] targets;

		private int viewStartPage;

		private UITutorialGuideCursor.CursorType type;

		private UITutorialGuideCursor.CursorDirection direction;

		private string[] passMsg;

		private ScreenAnchor.ANCHOR_POINT anchorPoint;

		public PlayItemGuideSupportMultiMessage(string[] _explains, UITutorialGuideWindow.PositionType _posType, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] string[] _passMsg, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.GameObject _target, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.Vector3[] _positions, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int _viewStartPage, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(ScreenAnchor.ANCHOR_POINT.CENTER_CENTER)] ScreenAnchor.ANCHOR_POINT _anchorPoint)
		{
		}
	}

	public class PlayItemPause : PlayItem
	{
		public PlayItemPause()
		{
		}
	}

	public class PlayItemSleep : PlayItem
	{
		private int count;

		/// <summary>
		/// The wait is counted in frames, not seconds.
		/// </summary>
		public PlayItemSleep(int waitFrame)
		{
		}
	}

	public class PlayItemGuideBattle : PlayItem
	{
		private string[] explains;

		private UITutorialGuideWindow.PositionType posType;

		private UnityEngine.GameObject[] targets;

		private int viewStartPage;

		private UITutorialGuideCursor.CursorType type;

		private UITutorialGuideCursor.CursorDirection direction;

		private string passMsg;

		private ScreenAnchor.ANCHOR_POINT anchorPoint;

		public PlayItemGuideBattle(string[] _explains, UITutorialGuideWindow.PositionType _posType, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.Vector3[] _positions, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int _viewStartPage, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(UITutorialGuideCursor.CursorType.all)] UITutorialGuideCursor.CursorType _cursorType, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.Vector3[] _shapeScales, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(ScreenAnchor.ANCHOR_POINT.CENTER_CENTER)] ScreenAnchor.ANCHOR_POINT _anchorPoint)
		{
		}
	}

	private System.Collections.Generic.Dictionary<string, FlagData> flagMap;

	private static object s_parameter;

	private static System.Collections.Generic.List<string> filters;

	public void Initialize()
	{
	}

	public void LoadFlagIfEmpty(int charaNo)
	{
	}

	public void LoadFlagIfExist(int charaNo)
	{
	}

	/// <summary>
	/// Returns the source arrays as they are, so each output refers to the same array as its input
	/// and writing through one changes the other.
	/// </summary>
	private void AdjustFlag(ushort[] keyArraySrc, bool[] flagArraySrc, out ushort[] keyArrayDst, out bool[] flagArrayDst)
	{
		keyArrayDst = keyArraySrc;
		flagArrayDst = flagArraySrc;
	}

	private static void AddFilter(string passStr)
	{
	}

	public static void ClearFilter()
	{
	}
}
