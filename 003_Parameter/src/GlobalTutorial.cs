/// <summary>
/// Keeps the tutorial flags of one character and plays tutorials as queues of steps. Flags sit in a
/// dictionary keyed by enum member name, built from the four category enums, and are loaded from
/// and saved to the character's save data under numeric keys. Playback has three layers: PlayerList
/// runs only its first Player each frame, a Player runs only its first PlayItem, and a PlayItem
/// opens a dialog and finishes when the right scene message arrives. Scene messages enter through
/// PassMessage into one static slot that the playing step reads and clears. A static filter list
/// lets a guide step block every other message.
/// </summary>
public class GlobalTutorial
{
	/// <summary>
	/// Each of the four enums below is one flag category, and a member's declared position is its
	/// index in the save key, so inserting or reordering members moves the keys of flags already
	/// stored.
	/// </summary>
	public enum FlagBT
	{
		BT1,
		BT2,
		BT3,
		BT4,
		BT5
	}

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
		/// <summary>
		/// Index 26, not 8, because the index counts every member declared before it: SF1 to SF8
		/// are 0 to 7, DF1 to DF5 are 8 to 12, and DS1 to DS13 are 13 to 25.
		/// </summary>
		SF9,
		DF6,
		DS14,
		DS15,
		DS16,
		DS17,
		DS18
	}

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
		/// <summary>
		/// Index 33 in the Help category, so its save key is S_IN_Basic + 2033.
		/// </summary>
		SH17,
		EF6,
		ES14,
		ES15,
		ES16,
		ES17,
		ES18
	}

	/// <summary>
	/// Only the member name matters: IsFlag and SetFlag look it up in flagMap by ToString, so each
	/// name must also exist in one of the category enums or the lookup throws KeyNotFoundException.
	/// Its own numeric order plays no part in the save keys.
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

	/// <summary>
	/// Single slot for the latest scene message. PassMessage writes it and the playing step reads
	/// and clears it, so if two messages pass before the step runs, only the second is seen.
	/// </summary>
	private static string s_message = null;

	/// <summary>
	/// FlagKey multiplies this value by 1000, so each category owns its own block of keys: Basic 0,
	/// Open 1000, Help 2000, Lobby 3000.
	/// </summary>
	private enum FlagCategory
	{
		Basic,
		Open,
		Help,
		Lobby
	}

	private class FlagData
	{
		public bool flag;

		public FlagCategory category;

		public int indexInCategory;
	}

	/// <summary>
	/// Players run one after another: only the head plays, and the single end callback fires when
	/// the queue becomes empty.
	/// </summary>
	public class PlayerList
	{
		private bool playing;

		private System.Action tutorialEndCallback;

		private System.Collections.Generic.List<Player> playerList = new System.Collections.Generic.List<Player>();

		public void Clear()
		{
			foreach (Player player in playerList)
			{
				// Players still queued release their step resources here; a player that Update
				// removed has already done so.
				player.DestroyResource();
			}
			playerList.Clear();
			playing = false;
			tutorialEndCallback = null;
		}

		public void RegistPlayer(Player player)
		{
			playerList.Add(player);
		}

		public void RegistPlayer(Player player, System.Action _tutorialEndCallback)
		{
			RegistPlayer(player);
			// Replaces any callback set earlier, so only the last one registered runs.
			tutorialEndCallback = _tutorialEndCallback;
		}

		public void Resume()
		{
			if (playerList.Count > 0)
			{
				// Only the head player is resumed, and through it only its first step; this is
				// what lets a PlayItemPause step end.
				playerList[0].Resume();
			}
		}

		/// <summary>
		/// Plays the first registered player for one frame. When the last player ends, the end
		/// callback runs once.
		/// </summary>
		public void Update()
		{
			if (playerList.Count == 0)
			{
				return;
			}
			playing = true;
			if (!playerList[0].Update())
			{
				return;
			}
			// The finished player leaves the queue in the same frame, and the next player starts
			// on the next Update call.
			playerList[0].DestroyResource();
			playerList.RemoveAt(0);
			if (playerList.Count > 0)
			{
				return;
			}
			playing = false;
			// The field is cleared before the call, so a callback that registers a new player with
			// a new callback keeps that new callback.
			System.Action callback = tutorialEndCallback;
			tutorialEndCallback = null;
			if (callback != null)
			{
				callback();
			}
		}

		/// <summary>
		/// Runs action on every registered player that passes the check.
		/// </summary>
		public void Update(System.Func<Player, bool> check, System.Action<Player> action)
		{
			// Adding or removing players from inside check or action would break this foreach with
			// an InvalidOperationException.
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
	/// Subclasses add their steps in Setup. Setup runs on the first Update, not in the constructor.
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
			// Created here so that AddItem already works when Setup runs.
			itemlist = new System.Collections.Generic.List<PlayItem>();
		}

		protected void AddItem(PlayItem item)
		{
			itemlist.Add(item);
		}

		/// <summary>
		/// One frame: the first frame sets the player up and asks whether its tutorial applies,
		/// later frames play the steps in order. Returns true once the player has ended;
		/// finishTutorial runs once, and only for a tutorial that applied.
		/// </summary>
		internal bool Update()
		{
			if (!isSetup)
			{
				isSetup = true;
				Setup();
				// When isTutorial returns false, the player ends on this first frame without
				// playing a step, and finishTutorial never runs.
				ready = isTutorial();
			}
			if (!ready)
			{
				return true;
			}
			frame++;
			if (itemlist.Count > 0)
			{
				// A finished step is dropped, but false is still returned, so finishTutorial comes
				// on the next frame at the earliest. Example: a lone PlayItemNop finishes and is
				// removed on frame 1; frame 2 finds the list empty, calls finishTutorial and
				// returns true.
				if (itemlist[0].Step())
				{
					itemlist[0].DestroyResource();
					itemlist.RemoveAt(0);
				}
				return false;
			}
			ready = false;
			finishTutorial();
			return true;
		}

		public void Resume()
		{
			if (itemlist.Count > 0)
			{
				itemlist[0].Resume();
			}
		}

		/// <summary>
		/// Only the steps still queued are released; Update released the others when they finished.
		/// </summary>
		public void DestroyResource()
		{
			foreach (PlayItem item in itemlist)
			{
				item.DestroyResource();
			}
		}
	}

	/// <summary>
	/// One tutorial step. finish ends it, playing tells subclasses their first frame is done, pause
	/// stops Step from calling Play, and mode and work hold the page state of PlayPages.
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
			tex2d = texture_;
		}

		public void DestroyResource()
		{
			ticket = null;
			tex2d = null;
		}

		public void Resume()
		{
			pause = false;
		}

		/// <summary>
		/// One frame of the step, skipped while paused. Returns true once the step has finished.
		/// </summary>
		internal bool Step()
		{
			if (!pause && !finish)
			{
				Play();
			}
			return finish;
		}

		/// <summary>
		/// What the step does each frame; a step with nothing to show finishes at once.
		/// </summary>
		protected virtual void Play()
		{
			finish = true;
		}

		/// <summary>
		/// Opens the dialog on the first frame, then turns a page on each nextMsg and closes it
		/// after the last page (or on lastMsg). Returns the page shown.
		/// </summary>
		protected int PlayPages(DialogManager.BasePattern pattern, int pages, string nextMsg, string lastMsg = null)
		{
			// mode 0 means the dialog is not open yet. The first call opens it, sets the page to 0
			// and drops any message that came before the dialog existed.
			if (mode == 0)
			{
				mode = 1;
				work = 0;
				s_message = null;
				DialogManager.Instance.Open(pattern);
				return work;
			}
			// The message is taken out of the shared slot so that it counts only once. Messages
			// other than nextMsg and lastMsg are thrown away.
			string message = s_message;
			s_message = null;
			// Example with pages 3: after opening, work is 0, and three nextMsg messages raise it
			// to 1, 2 and then 3, so the third closes the dialog. lastMsg closes it from any page,
			// and pages of 0 or less closes it on the first nextMsg.
			if (message != null && (message == lastMsg || (message == nextMsg && ++work >= pages)))
			{
				DialogManager.Instance.Close();
				// This empties every filter, including filters this step did not add.
				ClearFilter();
				finish = true;
			}
			return work;
		}
	}

	/// <summary>
	/// Uses the base Play, so it finishes on its first Step.
	/// </summary>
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

		private DialogManager.Tutorial pattern;

		public PlayItemNormal(DialogManager.TutorialPictureIndex[] _photoIdx, string[] _explains = null, bool _isViewFrame = false)
		{
			// Below, only the length of this array is used, as the page count; a null entry still
			// counts as a page.
			photoIdx = System.Array.ConvertAll(_photoIdx, idx => idx == null ? null : idx.str);
			explains = _explains;
			isViewFrame = _isViewFrame;
		}

		/// <summary>
		/// Must be called before the first Play, because the dialog pattern is built once and keeps
		/// the array passed here.
		/// </summary>
		public override void SetTextures(UnityEngine.Texture2D[] texture_)
		{
			texture = texture_;
		}

		protected override void Play()
		{
			if (pattern == null)
			{
				pattern = new DialogManager.Tutorial { ButtonID = DialogManager.ButtonID.Tutorial, PhotoIdx = texture, Explains = explains, IsViewFrame = isViewFrame };
			}
			// MsgTutorialLast closes the dialog from any page, which skips the remaining pages.
			pattern.Current = PlayPages(pattern, photoIdx.Length, DialogManager.MsgTutorialButton, DialogManager.MsgTutorialLast);
		}
	}

	public class PlayItemSelafyBalloon : PlayItem
	{
		private string[] explains;

		private UITutorialSelafy.SelafyImageType imageType;

		private string[] fieldBG;

		private UnityEngine.Texture2D[] texture;

		private DialogManager.TutorialSelafyBalloon pattern;

		public PlayItemSelafyBalloon(string[] _explains, UITutorialSelafy.SelafyImageType _imageType = UITutorialSelafy.SelafyImageType.Normal, string _fieldBG = null)
		{
			explains = _explains;
			imageType = _imageType;
			// Kept as a one-element array. The pattern's FieldBG comes instead from the first
			// texture passed to SetTextures.
			fieldBG = _fieldBG == null ? null : new string[] { _fieldBG };
		}

		public override void SetTextures(UnityEngine.Texture2D[] texture_)
		{
			texture = texture_;
		}

		protected override void Play()
		{
			if (pattern == null)
			{
				pattern = new DialogManager.TutorialSelafyBalloon { Type = imageType, Explains = explains, FieldBG = texture != null && texture.Length > 0 ? texture[0] : null };
			}
			// One page per explanation string, so explains must not be null; only the balloon
			// click message turns the pages.
			PlayPages(pattern, explains.Length, DialogManager.MsgSelafyBalClick);
		}
	}

	public class PlayItemSelafyImage : PlayItem
	{
		private string[] explains;

		private DialogManager.TutorialOptionImage[] options;

		private DialogManager.TutorialSelafyImage pattern;

		public PlayItemSelafyImage(string[] _explains, DialogManager.TutorialOptionImage[] _optionImage = null)
		{
			explains = _explains;
			options = _optionImage;
		}

		protected override void Play()
		{
			if (pattern == null)
			{
				pattern = new DialogManager.TutorialSelafyImage { Explains = explains, OptionImage = options };
			}
			// The returned page index is passed to the pattern on every frame, so the dialog
			// follows the clicks.
			pattern.Current = PlayPages(pattern, explains.Length, DialogManager.MsgSelafyImgClick);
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

		private DialogManager.TutorialCohenImage pattern;

		public PlayItemCohenImage(string[] _explains, DialogManager.TutorialOptionImage[] _optionImage = null, DialogManager.TutorialBGImage[] _bg = null, DialogManager.TutorialFaceWindow[] _face = null, string[] _explains2 = null, UITutorialSelafy.Speaker[] _speaker = null, UnityEngine.Vector3[] _balloonPos = null)
		{
			explains = _explains;
			options = _optionImage;
			bg = _bg;
			face = _face;
			explains2 = _explains2;
			speaker = _speaker;
		}

		protected override void Play()
		{
			if (pattern == null)
			{
				pattern = new DialogManager.TutorialCohenImage { Explains = explains, OptionImage = options, BG = bg, Face = face, Explains2 = explains2, Speaker = speaker };
			}
			// explains sets the page count; explains2, bg, face and speaker go to the dialog as
			// they are.
			pattern.Current = PlayPages(pattern, explains.Length, DialogManager.MsgCohenImgClick);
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

		public PlayItemGuide(string[] _explains, UITutorialGuideWindow.PositionType _posType, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] string _passMsg, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.GameObject _target, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] UnityEngine.Vector3[] _positions, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(0)] int _viewStartPage, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(ScreenAnchor.ANCHOR_POINT.CENTER_CENTER)] ScreenAnchor.ANCHOR_POINT _anchorPoint)
		{
			explains = _explains;
			posType = _posType;
			passMsg = _passMsg;
			targets = _target == null ? null : new UnityEngine.GameObject[] { _target };
			viewStartPage = _viewStartPage;
			anchorPoint = _anchorPoint;
		}

		/// <summary>
		/// Shows the guide and lets only passMsg through until it comes.
		/// </summary>
		protected override void Play()
		{
			// pattern is built only on the first frame. Later frames pass null, which PlayPages
			// ignores once the dialog is open.
			DialogManager.TutorialGuide pattern = null;
			if (!playing)
			{
				playing = true;
				// The filter goes in before the dialog opens, so from here on PassMessage rejects
				// every other message.
				AddFilter(passMsg);
				pattern = new DialogManager.TutorialGuide { PosType = posType, Targets = targets, Explains = explains, ViewStartPage = viewStartPage, Type = type, Direction = direction, AnchorPoint = anchorPoint };
			}
			// pages is 1, so the first matching message ends the step. A null passMsg falls back
			// to MsgTutorialGuide, the same string AddFilter stores for null.
			PlayPages(pattern, 1, passMsg ?? DialogManager.MsgTutorialGuide);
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
			explains = _explains;
			posType = _posType;
			passMsg = _passMsg;
			targets = _target == null ? null : new UnityEngine.GameObject[] { _target };
			viewStartPage = _viewStartPage;
			anchorPoint = _anchorPoint;
		}

		/// <summary>
		/// Shows the guide and lets any of passMsg through; the first that comes ends the step.
		/// </summary>
		protected override void Play()
		{
			if (!playing)
			{
				playing = true;
				// passMsg must not be null here.
				foreach (string msg in passMsg)
				{
					AddFilter(msg);
				}
				DialogManager.Instance.Open(new DialogManager.TutorialGuide { PosType = posType, Targets = targets, Explains = explains, ViewStartPage = viewStartPage, Type = type, Direction = direction, AnchorPoint = anchorPoint });
				// Any message that got through before the dialog opened is dropped.
				s_message = null;
				return;
			}
			// This step does not use PlayPages. It closes on the first message found in passMsg
			// and drops any other message.
			if (s_message != null && System.Array.IndexOf(passMsg, s_message) >= 0)
			{
				DialogManager.Instance.Close();
				ClearFilter();
				finish = true;
			}
			s_message = null;
		}
	}

	public class PlayItemPause : PlayItem
	{
		public PlayItemPause()
		{
		}

		/// <summary>
		/// Pauses on the first frame; the step ends on the frame after Resume.
		/// </summary>
		protected override void Play()
		{
			if (!playing)
			{
				playing = true;
				// With pause set, Step stops calling Play, so the Play call that sets finish comes
				// only after Resume.
				pause = true;
				return;
			}
			finish = true;
		}
	}

	public class PlayItemSleep : PlayItem
	{
		private int count;

		public PlayItemSleep(int waitFrame)
		{
			count = waitFrame;
		}

		protected override void Play()
		{
			// Example: waitFrame 3 counts down 2, 1, 0 and finishes on the third Step; a value of
			// 0 or less finishes on the first Step.
			if (--count <= 0)
			{
				finish = true;
			}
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
			explains = _explains;
			posType = _posType;
			viewStartPage = _viewStartPage;
			type = _cursorType;
			anchorPoint = _anchorPoint;
		}

		protected override void Play()
		{
			DialogManager.TutorialGuide pattern = null;
			if (!playing)
			{
				playing = true;
				pattern = new DialogManager.TutorialGuide { PosType = posType, Explains = explains, ViewStartPage = viewStartPage, Type = type, Direction = direction, AnchorPoint = anchorPoint };
			}
			// No filter is added here, so other messages still pass; only MsgTutorialGuide ends
			// this one-page step.
			PlayPages(pattern, 1, DialogManager.MsgTutorialGuide);
		}
	}

	/// <summary>
	/// Null until Initialize runs.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, FlagData> flagMap;

	private static object s_parameter;

	/// <summary>
	/// Static, so filters from any step apply to every PassMessage call until ClearFilter empties
	/// them.
	/// </summary>
	private static System.Collections.Generic.List<string> filters;

	/// <summary>
	/// The flags of the character playing now.
	/// </summary>
	public static GlobalTutorial Current = new GlobalTutorial();

	/// <summary>
	/// The character whose save data the flags were loaded from, or -1.
	/// </summary>
	private int loadedCharaNo = -1;

	public void Initialize()
	{
		flagMap = new System.Collections.Generic.Dictionary<string, FlagData>();
		AddFlags(typeof(FlagBT), FlagCategory.Basic);
		AddFlags(typeof(FlagSF), FlagCategory.Open);
		AddFlags(typeof(FlagSH), FlagCategory.Help);
		AddFlags(typeof(FlagLM), FlagCategory.Lobby);
	}

	private void AddFlags(System.Type flagType, FlagCategory category)
	{
		foreach (object value in System.Enum.GetValues(flagType))
		{
			// Assigning through the indexer means a name declared in two category enums would keep
			// only the category added later.
			flagMap[value.ToString()] = new FlagData { category = category, indexInCategory = (int)value };
		}
	}

	/// <summary>
	/// The save key of a flag: its category's Definition.TutorialKey plus its place in the category.
	/// </summary>
	private static ushort FlagKey(FlagData data)
	{
		// Example: SH3 has index 2 in Help (2), which gives S_IN_Basic + 2002. Every index stays
		// below 1000, so the category blocks do not overlap. The cast to ushort keeps only the low
		// 16 bits.
		return (ushort)((int)Definition.TutorialKey.S_IN_Basic + (int)data.category * 1000 + data.indexInCategory);
	}

	/// <summary>
	/// Loads the character's flags unless one of that character's flags is set already.
	/// </summary>
	public void LoadFlagIfEmpty(int charaNo)
	{
		if (flagMap == null)
		{
			Initialize();
		}
		foreach (FlagData data in flagMap.Values)
		{
			// The charaNo test sits inside the loop, so a different character is always reloaded,
			// and so is a character that has no flag set yet.
			if (data.flag && loadedCharaNo == charaNo)
			{
				return;
			}
		}
		LoadFlagIfExist(charaNo);
	}

	/// <summary>
	/// Loads the character's flags where its save data holds them.
	/// </summary>
	public void LoadFlagIfExist(int charaNo)
	{
		if (flagMap == null)
		{
			Initialize();
		}
		// Set before the save is read, so SetFlag saves to this character even when its save has
		// no tutorial arrays; in that case the flags in memory stay as they were.
		loadedCharaNo = charaNo;
		SaveData.UserStorage storage = LoadUserData(charaNo).storage;
		if (storage.TutorialKey == null || storage.Tutorial == null)
		{
			return;
		}
		ushort[] keys;
		bool[] flags;
		AdjustFlag(storage.TutorialKey, storage.Tutorial, out keys, out flags);
		foreach (FlagData data in flagMap.Values)
		{
			int index = System.Array.IndexOf(keys, FlagKey(data));
			// A key that is absent from the save, or that lies past the end of the flag array,
			// reads as false.
			data.flag = index >= 0 && index < flags.Length && flags[index];
		}
	}

	/// <summary>
	/// Writes every flag with its key into the character's save data.
	/// </summary>
	public void SaveFlag(int charaNo)
	{
		SaveData.UserData user = LoadUserData(charaNo);
		System.Collections.Generic.List<ushort> keys = new System.Collections.Generic.List<ushort>();
		System.Collections.Generic.List<bool> flags = new System.Collections.Generic.List<bool>();
		// The order follows the dictionary, which does not matter because loading matches by key.
		// flagMap must already be built when this runs.
		foreach (FlagData data in flagMap.Values)
		{
			keys.Add(FlagKey(data));
			flags.Add(data.flag);
		}
		user.storage.TutorialKey = keys.ToArray();
		user.storage.Tutorial = flags.ToArray();
		user.Save();
	}

	private static SaveData.UserData LoadUserData(int charaNo)
	{
		SaveData.UserData user = new SaveData.UserData();
		// A fresh UserData is set up for the current account's player ID and this character, then
		// loaded, on every call.
		user.Setup((int)SaveData.AccountData.Current.PlayerID, charaNo);
		user.Load();
		return user;
	}

	public bool IsFlag(FlagValue value)
	{
		// Before Initialize this returns false instead of throwing.
		return flagMap != null && flagMap[value.ToString()].flag;
	}

	/// <summary>
	/// Sets the flag and saves the flags of the loaded character.
	/// </summary>
	public void SetFlag(FlagValue value)
	{
		if (flagMap == null)
		{
			Initialize();
		}
		flagMap[value.ToString()].flag = true;
		// Each SetFlag writes the whole flag set to the save. While no character is loaded, the
		// flag stays in memory only.
		if (loadedCharaNo >= 0)
		{
			SaveFlag(loadedCharaNo);
		}
	}

	/// <summary>
	/// Hands a scene message to the playing step. Returns false while a guide step lets only its
	/// own messages through.
	/// </summary>
	public static bool PassMessage(string message, object parameter)
	{
		// With no filter every message passes; with filters, only the listed ones do. The
		// parameter is stored beside the message.
		if (filters != null && filters.Count > 0 && !filters.Contains(message))
		{
			return false;
		}
		s_message = message;
		s_parameter = parameter;
		return true;
	}

	private void AdjustFlag(ushort[] keyArraySrc, bool[] flagArraySrc, out ushort[] keyArrayDst, out bool[] flagArrayDst)
	{
		keyArrayDst = keyArraySrc;
		flagArrayDst = flagArraySrc;
	}

	private static void AddFilter(string passStr)
	{
		if (filters == null)
		{
			filters = new System.Collections.Generic.List<string>();
		}
		// null becomes MsgTutorialGuide, the same fallback PlayItemGuide uses when it checks for
		// its message.
		filters.Add(passStr ?? DialogManager.MsgTutorialGuide);
	}

	public static void ClearFilter()
	{
		if (filters != null)
		{
			filters.Clear();
		}
	}
}
