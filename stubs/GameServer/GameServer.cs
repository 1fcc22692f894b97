// A stand-in for the game server: not the server, a plain loopback HTTP service. Each request's
// path names the request (the client's Constant URLs are the base address plus that name); the
// reply is the response class the client expects, serialized with XmlSerializer, with Token,
// UserNo and Status filled and the values earlier requests of the same user stored. The content
// GETs (contents version, contents, character and figure params, asset-bundle version) get small
// tables built here; paths under AssetBundle/ get a plain bundle whose body is its own name.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed class GameServer : IDisposable
{
	/// <summary>A user's stored state: number, token and characters.</summary>
	private sealed class User
	{
		public uint UserNo;
		public string Token;
		public List<CharaBasicInfo> Charas = new List<CharaBasicInfo>();
		/// <summary>Birth year registered for purchases (0: none).</summary>
		public int BirthYear;
		/// <summary>Friends, and the users who asked this one to be their friend.</summary>
		public List<uint> Friends = new List<uint>();
		public List<uint> RequestsFrom = new List<uint>();
		/// <summary>The dictionary chips this user has looked at (ChangeChipViewState).</summary>
		public List<long> ViewedChips = new List<long>();
		/// <summary>Each character's palettes (weapon and chip slots) as ChangeMobilePalette set them, and the one chosen.</summary>
		public Dictionary<string, List<Palette>> Palettes = new Dictionary<string, List<Palette>>();
		public Dictionary<string, byte> SelectedPalette = new Dictionary<string, byte>();
		/// <summary>Each character's mag as ChangeMag set it (item number; 0: none).</summary>
		public Dictionary<string, long> Mag = new Dictionary<string, long>();
	}

	/// <summary>The chip dictionary every user has: its categories and chips, and presents left.</summary>
	private static readonly string[] ChipCategories = { "Normal", "Event" };
	private static readonly long[] DictionaryChips = { 1001, 1002, 2001 };
	private const int PresentRest = 1;

	/// <summary>A sent mail; each side deletes its own copy.</summary>
	private sealed class Mail
	{
		public Talreria.Common.O.Mail.MailListParam Param;
		public uint To;
		public string Body;
		public bool DeletedBySender;
		public bool DeletedByReceiver;
	}

	/// <summary>Monthly purchase limit of every user, in yen; the store stand-in never takes money, so nothing is paid.</summary>
	private const int MonthlyLimit = 5000;

	/// <summary>A forced answer for one request name: an HTTP status, a result code or a maintenance type.</summary>
	private sealed class Forced
	{
		public int HttpStatus = 200;
		public int ResultCode;
		public int MaintenanceType;
	}

	/// <summary>Request names whose response class is not "[name]Response" or "Get[name]Response".</summary>
	private static readonly Dictionary<string, Type> ResponseTypes = new Dictionary<string, Type>
	{
		{ "LoginForEsData", typeof(LoginResponse) },
		{ "CharaInfo", typeof(GetCharaInfoResponse) },
		{ "RegistPlayerIdname", typeof(RegistPlayerIDNameResponse) },
		{ "RegistPlayerIdnameToPSO2Link", typeof(RegistPlayerIDNameResponse) },
		{ "AuthenticateOneTimePassToPSO2Link", typeof(AuthenticateOneTimePassResponse) },
		{ "SetEsIDPassphrase", typeof(SetPassPhraseResponse) },
		{ "GetEsIDPassphrase", typeof(GetPassPhraseResponse) },
		{ "SendPassphrase", typeof(SendPassPhraseResponse) },
		{ "ForwardEsDataRestart", typeof(ForwardEsDataResponse) },
		{ "EvolutionItem", typeof(EvolutionChipResponse) },
		{ "EvolutionInfoChip", typeof(EvolutionChipInfoResponse) },
		{ "GetSupportInfo", typeof(GetSupportUserInfoResponse) },
		{ "GetMailattachItem", typeof(GetMailAttachItemResponse) },
		{ "getBoxGachaCategory", typeof(GetBoxGachaCategoryResponse) },
		{ "SearchMyshopItem", typeof(SearchMyShopItemResponse) },
		{ "GetUsershopSalesLog", typeof(GetUserShopSalesLogResponse) },
		{ "GetAcShopItemList", typeof(GetACShopItemListResponse) },
		{ "GetCChargeContentList", typeof(GetChargeContentListResponse) },
		{ "PurchaseAcShopItem", typeof(PurchaseACShopItemResponse) },
		{ "CheckPurchasedAcByMonth", typeof(CheckPurchasedACByMonthResponse) },
		{ "MainUrgencyQuestMailCheck", typeof(Response) },
		{ "DebugResetUser", typeof(Response) },
	};

	private readonly TcpListener probe;
	private readonly HttpListener listener = new HttpListener();
	private readonly Dictionary<string, User> users = new Dictionary<string, User>();
	private readonly ConcurrentDictionary<string, Forced> forced = new ConcurrentDictionary<string, Forced>();
	private uint nextUserNo = 1;
	private readonly List<Mail> mails = new List<Mail>();

	/// <summary>The contents GetContents serves (a few categories); its Version is GetContentsVersion's answer.</summary>
	public readonly ContentsSerializer.Contents.Format Contents = new ContentsSerializer.Contents.Format
	{
		Version = "1",
		Information = new[]
		{
			// AssignID is the client's ContentsDatabase.Category, FormatID its FormatID.
			Table(0, 0, new ContentsSerializer.Enemy.Format { Information = new[] { new ContentsSerializer.Enemy.Information { Number = 1, Filename = "enemy001", Version = 1 } } }),
			Table(1, 1, new ContentsSerializer.Map.Format { Information = new[] { new ContentsSerializer.Map.Information { Number = 1, Filename = "map001", Version = 1 } } }),
			Table(236, 61, new ContentsSerializer.MasteryClassLevel.Format { DefaultAttenuationRate = 0.5f, AppropriateClassBonus = 1.2f }),
		},
	};

	/// <summary>The form of the last request of each name, as the client sent it.</summary>
	public readonly ConcurrentDictionary<string, Dictionary<string, string>> LastForms = new ConcurrentDictionary<string, Dictionary<string, string>>();

	/// <summary>The base address the client's Constant URLs are built from, ending in "/".</summary>
	public string BaseUrl { get; private set; }

	public GameServer()
	{
		probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		BaseUrl = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(BaseUrl);
		listener.Start();
		new Thread(Serve) { IsBackground = true, Name = "GameServer" }.Start();
	}

	/// <summary>Answers the request of that name with this HTTP status, result code and maintenance type until Release.</summary>
	public void Force(string name, int httpStatus, int resultCode = 0, int maintenanceType = 0)
	{
		forced[name] = new Forced { HttpStatus = httpStatus, ResultCode = resultCode, MaintenanceType = maintenanceType };
	}

	public void Release(string name)
	{
		forced.TryRemove(name, out Forced _);
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = listener.GetContext(); } catch (Exception) { return; }
			try { Answer(context); }
			catch (Exception e) { Console.Error.WriteLine("[server] " + e.Message); context.Response.StatusCode = 500; context.Response.Close(); }
		}
	}

	private void Answer(HttpListenerContext context)
	{
		string name = context.Request.Url.AbsolutePath.Trim('/');
		Dictionary<string, string> form = ReadForm(context.Request);
		LastForms[name] = form;
		if (forced.TryGetValue(name, out Forced f) && f.HttpStatus != 200)
		{
			context.Response.StatusCode = f.HttpStatus;
			context.Response.Close();
			return;
		}
		byte[] content = Content(name);
		if (content != null)
		{
			context.Response.ContentLength64 = content.Length;
			context.Response.OutputStream.Write(content, 0, content.Length);
			context.Response.Close();
			return;
		}
		Type type = ResponseType(name);
		Response reply = (Response)Activator.CreateInstance(type);
		lock (users) Fill(name, form, reply);
		if (f != null)
		{
			reply.resultCode = f.ResultCode;
			reply.Status.CuMaintenanceType = f.MaintenanceType;
		}
		MemoryStream body = new MemoryStream();
		new XmlSerializer(type).Serialize(body, reply);
		context.Response.ContentType = "text/xml; charset=utf-8";
		byte[] bytes = body.ToArray();
		context.Response.ContentLength64 = bytes.Length;
		context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		context.Response.Close();
	}

	/// <summary>The body of a content GET or an asset bundle, or null for an XML request.</summary>
	private byte[] Content(string name)
	{
		if (name.StartsWith("AssetBundle/")) return Encoding.UTF8.GetBytes(name);
		if (name.StartsWith("GetFigureParam/"))
			return Proto(new FigureRoot { FigureTypeList = new[] { new FigureType { Name = "Body", NodeList = new FigureNode[0] } } });
		switch (name)
		{
			case "GetContentsVersion": return Encoding.UTF8.GetBytes(Contents.Version);
			case "GetContents": return Proto(Contents);
			case "GetCharacterParam": return Proto(new CharacterSettingRoot { CostumeFlagList = new[] { new CostumeFlag { Assign = 1, RootScale = 1f } } });
			case "GetAssetBundleVersion": return Encoding.UTF8.GetBytes("1");
		}
		return null;
	}

	private static byte[] Proto(object value)
	{
		MemoryStream stream = new MemoryStream();
		ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(stream, value);
		return stream.ToArray();
	}

	private static ContentsSerializer.Contents.Information Table(int category, int formatID, object table)
	{
		return new ContentsSerializer.Contents.Information { AssignID = category, FormatID = formatID, Buffers = Proto(table) };
	}

	private static Type ResponseType(string name)
	{
		if (ResponseTypes.TryGetValue(name, out Type t)) return t;
		Type response = typeof(Response);
		return response.Assembly.GetType(response.Namespace + "." + name + "Response")
			?? response.Assembly.GetType(response.Namespace + ".Get" + name + "Response")
			?? response;
	}

	/// <summary>Token, UserNo and Status for every reply; the values the client reads on its way in.</summary>
	private void Fill(string name, Dictionary<string, string> form, Response reply)
	{
		User user = null;
		if (name == "Login" || name == "LoginForEsData" || name == "EsLogin")
		{
			string id = Field(form, "dorbetorID");
			if (!users.TryGetValue("id:" + id, out user))
			{
				user = new User { UserNo = nextUserNo++ };
				users["id:" + id] = user;
				users["no:" + user.UserNo] = user;
			}
			user.Token = Guid.NewGuid().ToString("N");
		}
		else
		{
			users.TryGetValue("no:" + Field(form, "userNo"), out user);
		}
		if (user != null)
		{
			reply.UserNo = user.UserNo;
			reply.Token = user.Token;
		}

		switch (reply)
		{
			case GetServiceStateResponse state:
				state.esServiceState = true;
				state.clientVersionValied = true;
				state.assetBundleDLUrl = BaseUrl + "AssetBundle/";
				state.esGameServerUrl = BaseUrl;
				break;
			// AC comes only from the app store, whose stand-in never takes money: no AC is held, so a
			// purchase paid with AC (category 3) is refused as AC short (282).
			case PurchaseACShopItemResponse _ when Field(form, "categoryId") == "3":
			case PurchaseChargedItemResponse _ when Field(form, "categoryId") == "3":
				reply.resultCode = 282;
				break;
			case LoginResponse login:
				login.charaEntryNum = user.Charas.Count;
				break;
			case GetCharaListResponse list:
				list.CharaList = user == null ? new List<CharaBasicInfo>() : new List<CharaBasicInfo>(user.Charas);
				break;
			case QuestResultResponse result:
				result.questResultInfo = new Talreria.Common.O.Quest.QuestResultInfo { resultRank = Talreria.Common.O.Quest.ResultRank.RankA, addExp1 = 120, addMeseta1 = 300 };
				result.meseta = 300;
				break;
			case GetQuestListResponse quests:
				quests.questCounterInfo = new Talreria.Common.O.Quest.QuestCounterInfo { areaList = QuestAreas() };
				break;
			case ReceiveQuestOrderResponse order:
				uint.TryParse(Field(form, "questNo"), out uint questNo);
				order.receivedQuest = new Talreria.Common.O.Quest.ReceivedQuest { fieldRows = QuestRows(questNo) };
				break;
			case SetAgeForPurchaseResponse age:
				if (user != null)
				{
					int.TryParse(Field(form, "birthYear"), out user.BirthYear);
					age.age = DateTime.Now.Year - user.BirthYear;
				}
				break;
			case GetChargeContentListResponse charge:
				charge.isRegisterAge = user != null && user.BirthYear != 0;
				charge.chargeContent = new List<ChargeContent> { new ChargeContent { ProductID = "ac_t100", ProductName = "ac_ExItem_0", AC = 100 } };
				break;
			case CheckPurchasedACByMonthResponse month:
				int.TryParse(Field(form, "payValue"), out int payValue);
				month.maxThisMonth = MonthlyLimit;
				month.isOver = payValue > MonthlyLimit;
				break;
			case GetFriendSummaryListResponse friends:
				friends.friends = user == null ? new List<Talreria.Common.O.Friend.FriendSummary>() : user.Friends.ConvertAll(no => Friend<Talreria.Common.O.Friend.FriendSummary>(no));
				break;
			case GetFriendRequestListForMeResponse forMe:
				forMe.friendRequestParams = user == null ? new List<Talreria.Common.O.Friend.FriendRequestParam>() : user.RequestsFrom.ConvertAll(no => Friend<Talreria.Common.O.Friend.FriendRequestParam>(no));
				break;
			case GetFriendRequestListResponse sent:
				sent.friendRequestParams = new List<Talreria.Common.O.Friend.FriendRequestParam>();
				foreach (KeyValuePair<string, User> other in users)
					if (user != null && other.Key.StartsWith("no:") && other.Value.RequestsFrom.Contains(user.UserNo))
						sent.friendRequestParams.Add(Friend<Talreria.Common.O.Friend.FriendRequestParam>(other.Value.UserNo));
				break;
			case SearchArksResponse search:
				// Other users whose first character's name starts with the text.
				search.searchArksList = new List<Talreria.Common.O.Friend.SearchArksListParam>();
				foreach (KeyValuePair<string, User> other in users)
				{
					if (!other.Key.StartsWith("no:") || other.Value == user) continue;
					var found = Friend<Talreria.Common.O.Friend.SearchArksListParam>(other.Value.UserNo);
					if ((found.charaname ?? "").StartsWith(Field(form, "playerIdName"))) search.searchArksList.Add(found);
				}
				break;
			case FriendRequestResponse _:
				if (user != null && users.TryGetValue("no:" + Field(form, "toUserNo"), out User to) && !to.RequestsFrom.Contains(user.UserNo))
					to.RequestsFrom.Add(user.UserNo);
				break;
			case FriendRequestReplyResponse _:
				if (user != null && users.TryGetValue("no:" + Field(form, "toUserNo"), out User from) && user.RequestsFrom.Remove(from.UserNo) && Field(form, "acceptFlag") == "1")
				{
					user.Friends.Add(from.UserNo);
					from.Friends.Add(user.UserNo);
				}
				break;
			case CancelFriendRequestResponse _:
				if (user != null && users.TryGetValue("no:" + Field(form, "toUserNo"), out User asked))
					asked.RequestsFrom.Remove(user.UserNo);
				break;
			case ReleaseFriendResponse _:
				if (user != null && users.TryGetValue("no:" + Field(form, "releaseFriendNo"), out User released))
				{
					user.Friends.Remove(released.UserNo);
					released.Friends.Remove(user.UserNo);
				}
				break;
			case SendMailResponse _:
				if (user != null)
				{
					uint.TryParse(Field(form, "destUserNo"), out uint dest);
					mails.Add(new Mail
					{
						To = dest,
						Body = Field(form, "body"),
						Param = new Talreria.Common.O.Mail.MailListParam
						{
							mailno = mails.Count + 1, userno = (int)user.UserNo, charaname = user.Charas.Count > 0 ? user.Charas[0].charaname : "",
							subject = Field(form, "subject"), date = DateTime.Now,
						},
					});
				}
				break;
			case GetMailListResponse list:
				list.mailListParamsSender = new List<Talreria.Common.O.Mail.MailListParam>();
				list.mailListParamsReceiver = new List<Talreria.Common.O.Mail.MailListParam>();
				foreach (Mail mail in mails)
				{
					if (user == null) break;
					if (mail.Param.userno == user.UserNo && !mail.DeletedBySender) list.mailListParamsSender.Add(mail.Param);
					if (mail.To == user.UserNo && !mail.DeletedByReceiver) list.mailListParamsReceiver.Add(mail.Param);
				}
				break;
			case GetMailBodyResponse bodies:
				// The form keeps one value per key: the last mail asked for and the last marked read.
				bodies.mailBodies = new List<GetMailBody>();
				foreach (Mail mail in mails)
				{
					if (Field(form, "readMailNo[]") == mail.Param.mailno.ToString()) mail.Param.readed = 1;
					if (Field(form, "mailNo[]") == mail.Param.mailno.ToString())
						bodies.mailBodies.Add(new GetMailBody { mailno = mail.Param.mailno, body = mail.Body, attachitems = new List<GetMailBodyAttachItem>() });
				}
				break;
			case DeleteMailResponse _:
				for (int i = 0; user != null && form.ContainsKey("list[" + i + "].mailNo"); i++)
				{
					foreach (Mail mail in mails)
					{
						if (Field(form, "list[" + i + "].mailNo") != mail.Param.mailno.ToString()) continue;
						if (mail.To == user.UserNo && Field(form, "list[" + i + "].kind") == "0") mail.DeletedByReceiver = true;
						if (mail.Param.userno == user.UserNo && Field(form, "list[" + i + "].kind") == "1") mail.DeletedBySender = true;
					}
				}
				break;
			case GetChipDictionaryResponse dictionary:
				dictionary.categories = new List<ChipDictionaryCategoryStruct>();
				for (int i = 0; i < ChipCategories.Length; i++) dictionary.categories.Add(new ChipDictionaryCategoryStruct { id = i + 1, name = ChipCategories[i] });
				dictionary.discover = DictionaryChips.Length;
				dictionary.newCount = NewChips(user).Count;
				dictionary.presentRest = PresentRest;
				break;
			case GetNewChipMasterNOsResponse newChips:
				newChips.newChipList = NewChips(user);
				newChips.newCount = newChips.newChipList.Count;
				newChips.discover = DictionaryChips.Length;
				newChips.presentRest = PresentRest;
				break;
			case CheckNewChipInfoResponse check:
				check.newChipList = NewChips(user);
				check.newCount = check.newChipList.Count;
				check.discover = DictionaryChips.Length;
				check.presentRest = PresentRest;
				break;
			case ChangeChipViewStateResponse _:
				// The form keeps one value per key: the last chip marked viewed.
				if (user != null && long.TryParse(Field(form, "masterNo[]"), out long viewed)) user.ViewedChips.Add(viewed);
				break;
			case ChangeMobilePaletteResponse _:
				if (user != null)
				{
					string chara = Field(form, "charaNo");
					byte.TryParse(Field(form, "selectNo"), out byte select);
					if (!user.Palettes.TryGetValue(chara, out List<Palette> palettes)) user.Palettes[chara] = palettes = new List<Palette>();
					while (palettes.Count <= select) palettes.Add(new Palette());
					ulong.TryParse(Field(form, "weapon0"), out palettes[select].weapon);
					ulong.TryParse(Field(form, "slot[0]"), out palettes[select].chipslot0);
					ulong.TryParse(Field(form, "slot[1]"), out palettes[select].chipslot1);
					ulong.TryParse(Field(form, "slot[2]"), out palettes[select].chipslot2);
					ulong.TryParse(Field(form, "slot[3]"), out palettes[select].chipslot3);
					ulong.TryParse(Field(form, "slot[4]"), out palettes[select].chipslot4);
					user.SelectedPalette[chara] = select;
				}
				break;
			case ChangeMagResponse _:
				if (user != null)
				{
					long.TryParse(Field(form, "itemNo"), out long mag);
					user.Mag[Field(form, "charaNo")] = mag;
				}
				break;
			case GetCharaInfoResponse info:
				info.charaDetailInfo = CharaDetail(user, Field(form, "charaNo"));
				break;
			case GetMobileCharaInfoResponse mobileInfo:
				mobileInfo.charaDetailInfo = CharaDetail(user, Field(form, "charaNo"));
				break;
			case GetGachaCategoryResponse gachaList:
				gachaList.gachaCategory = new List<GachaCategory> { new GachaCategory { gachaNo = 1, gacha11No = 2, gachaName = "Scratch", gachaPrice = 100, gacha11Price = 1000 } };
				break;
			case DoGachaResponse draw:
				// One item per draw (scrachTimeLimit draws, at least one), numbered from the scratch number.
				draw.gachaItemList = DrawnItems(Field(form, "gachaNo"), Field(form, "scrachTimeLimit"));
				break;
			case GetBoxGachaCategoryResponse boxList:
				boxList.boxGachaCategory = new List<BoxGachaCategory> { new BoxGachaCategory { boxGachaNo = 1, boxGachaName = "Box scratch", eventStartDate = DateTime.Now.AddDays(-1), eventEndDate = DateTime.Now.AddDays(1) } };
				break;
			case DoBoxGachaResponse boxDraw:
				boxDraw.boxGachaItemList = DrawnItems(Field(form, "gachaNo"), Field(form, "drawCount"));
				break;
			case AddEsCharaResponse _:
			case AddMobileCharaResponse _:
				if (user != null)
					user.Charas.Add(new CharaBasicInfo { charano = (uint)user.Charas.Count + 1, charaname = Field(form, "name") });
				break;
		}
	}

	/// <summary>The items of a draw: one per draw (at least one), numbered from the scratch number.</summary>
	private static List<Talreria.Common.O.Item.CharaItemCommon> DrawnItems(string gachaNo, string times)
	{
		int.TryParse(gachaNo, out int no);
		int.TryParse(times, out int count);
		List<Talreria.Common.O.Item.CharaItemCommon> items = new List<Talreria.Common.O.Item.CharaItemCommon>();
		for (int i = 0; i < Math.Max(1, count); i++)
			items.Add(new Talreria.Common.O.Item.CharaItemCommon { itemno = no * 1000 + i + 1, name = "Item " + (no * 1000 + i + 1), rarity = 1 });
		return items;
	}

	/// <summary>A character's details: the palettes kept for it and the one chosen, and its mag.</summary>
	private static CharaDetailInfo CharaDetail(User user, string chara)
	{
		CharaDetailInfo detail = new CharaDetailInfo { palettes = new List<Palette>(), mags = new List<Talreria.Common.O.Mag.MagParam>() };
		if (user != null && user.Mag.TryGetValue(chara, out long mag) && mag != 0)
			detail.mags.Add(new Talreria.Common.O.Mag.MagParam { itemNo = mag });
		if (user != null && user.Palettes.TryGetValue(chara, out List<Palette> palettes))
		{
			detail.palettes.AddRange(palettes);
			detail.selectPaletteNo = user.SelectedPalette[chara];
		}
		return detail;
	}

	/// <summary>The quest counter's areas: two areas of ARKS quests and one of daily quests.</summary>
	private static List<Talreria.Common.O.Quest.AreaSummary> QuestAreas()
	{
		List<Talreria.Common.O.Quest.AreaSummary> areas = new List<Talreria.Common.O.Quest.AreaSummary>();
		foreach (var (areaNo, category, stages) in new[]
		{
			(1, Talreria.Common.O.Quest.AreaCategory.Arks, new[] { "forest", "volcano" }),
			(2, Talreria.Common.O.Quest.AreaCategory.Arks, new[] { "frozensoil" }),
			(3, Talreria.Common.O.Quest.AreaCategory.Daily, new[] { "desert" }),
		})
		{
			var area = new Talreria.Common.O.Quest.AreaSummary { areaNo = areaNo, category = category, questNum = stages.Length, questList = new List<Talreria.Common.O.Quest.QuestSummary>() };
			for (int i = 0; i < stages.Length; i++)
				area.questList.Add(new Talreria.Common.O.Quest.QuestSummary { questNo = (uint)(areaNo * 100 + i + 1), areaNo = (uint)areaNo, stage = stages[i] });
			areas.Add(area);
		}
		return areas;
	}

	/// <summary>The dictionary chips the user has not looked at yet.</summary>
	private static List<long> NewChips(User user)
	{
		return new List<long>(Array.FindAll(DictionaryChips, no => user == null || !user.ViewedChips.Contains(no)));
	}

	/// <summary>A user as a friend list shows them: number and first character.</summary>
	private T Friend<T>(uint userNo) where T : Talreria.Common.O.Friend.FriendBase, new()
	{
		T friend = new T { userno = (int)userNo };
		if (users.TryGetValue("no:" + userNo, out User u) && u.Charas.Count > 0)
		{
			friend.charano = u.Charas[0].charano;
			friend.charaname = u.Charas[0].charaname;
		}
		return friend;

	}

	/// <summary>The ordered quest's field: an empty row, then a battle row of the quest's enemies (class 100 + the quest's number in its area, two of them, and one 103).</summary>
	private static List<Talreria.Common.O.Quest.FieldRow> QuestRows(uint questNo)
	{
		var battle = new Talreria.Common.O.Quest.FieldRow { expByLow = 10, mesetaByLow = 20, enemys = new List<Talreria.Common.O.Quest.Enemy>
		{
			new Talreria.Common.O.Quest.Enemy { enemyId = 100 + questNo % 100, enemyNum = 2 },
			new Talreria.Common.O.Quest.Enemy { enemyId = 103, enemyNum = 1 },
		} };
		return new List<Talreria.Common.O.Quest.FieldRow> { new Talreria.Common.O.Quest.FieldRow { enemys = new List<Talreria.Common.O.Quest.Enemy>() }, battle };
	}

	private static string Field(Dictionary<string, string> form, string key)
	{
		return form.TryGetValue(key, out string v) ? v : "";
	}

	private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
	{
		Dictionary<string, string> form = new Dictionary<string, string>();
		if (!request.HasEntityBody) return form;
		string body;
		using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
		foreach (string pair in body.Split('&'))
		{
			int eq = pair.IndexOf('=');
			if (eq < 0) continue;
			form[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
		}
		return form;
	}

	public void Dispose()
	{
		listener.Stop();
		listener.Close();
	}
}
