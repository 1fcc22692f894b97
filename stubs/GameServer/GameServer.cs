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

public sealed partial class GameServer : IDisposable
{
	/// <summary>A user's stored state: number, token and characters (each area's file adds its own).</summary>
	private sealed partial class User
	{
		public uint UserNo;
		/// <summary>The login ID the user first logged in with: the only name a new user's requests give.</summary>
		public string LoginID;
		public string Token;
		public List<CharaBasicInfo> Charas = new List<CharaBasicInfo>();
		/// <summary>FUN held; a new user starts with StartFun.</summary>
		public uint Fun = StartFun;
		/// <summary>Each character's details by character number: meseta, items, equipment, class, palettes, mags.</summary>
		public Dictionary<string, CharaDetailInfo> Details = new Dictionary<string, CharaDetailInfo>();
	}

	/// <summary>What a new user holds: FUN, and meseta on each new character.</summary>
	private const uint StartFun = 300;
	private const long StartMeseta = 1000;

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
				user = new User { UserNo = nextUserNo++, LoginID = id };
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

		if (FillQuest(form, reply, user) || FillCommunity(form, reply, user) || FillScratch(form, reply, user)
			|| FillEquipment(form, reply, user) || FillACShop(form, reply, user) || FillShops(form, reply, user))
			return;
		switch (reply)
		{
			case GetServiceStateResponse state:
				state.esServiceState = true;
				state.clientVersionValied = true;
				state.assetBundleDLUrl = BaseUrl + "AssetBundle/";
				state.esGameServerUrl = BaseUrl;
				break;
			case LoginResponse login:
				login.charaEntryNum = user.Charas.Count;
				login.NickName = user.LoginID;
				break;
			case GetLobbyInfoResponse lobby:
				if (user == null) break;
				// AC comes only from the app store, whose stand-in never takes money: none is held.
				lobby.fun = user.Fun;
				lobby.ac = 0;
				lobby.newFriendRequestNum = (uint)user.RequestsFrom.Count;
				lobby.newMailNum = (uint)mails.FindAll(mail => mail.To == user.UserNo && !mail.DeletedByReceiver && mail.Param.readed == 0).Count;
				lobby.newChipCount = NewChips(user).Count;
				lobby.charaParameter = Detail(user, Field(form, "charaNo")).charaParameter;
				break;
			case GetCharaListResponse list:
				list.CharaList = user == null ? new List<CharaBasicInfo>() : new List<CharaBasicInfo>(user.Charas);
				break;
			case AddEsCharaResponse _:
			case AddMobileCharaResponse _:
				// AddMobileChara posts no name: the character takes the user's name (the login ID).
				if (user != null)
					user.Charas.Add(new CharaBasicInfo { charano = (uint)user.Charas.Count + 1, charaname = form.ContainsKey("name") ? Field(form, "name") : user.LoginID });
				break;
		}
	}

	/// <summary>A character's stored details, made on first use (a blank one where there is no user).</summary>
	private static CharaDetailInfo Detail(User user, string chara)
	{
		if (user != null && user.Details.TryGetValue(chara, out CharaDetailInfo kept)) return kept;
		CharaDetailInfo detail = new CharaDetailInfo
		{
			meseta = StartMeseta, palettes = new List<Palette>(), itemsInPack = new List<Talreria.Common.O.Item.CharaItemCommon>(),
			mags = StartMags(),
		};
		if (user != null) user.Details[chara] = detail;
		return detail;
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
