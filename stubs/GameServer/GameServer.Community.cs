// Part of the game server stand-in (GameServer.cs): the answers to the friend, mail and card requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	private sealed partial class User
	{
		/// <summary>Friends, and the users who asked this one to be their friend.</summary>
		public List<uint> Friends = new List<uint>();
		public List<uint> RequestsFrom = new List<uint>();
	}

	/// <summary>A sent mail; each side deletes its own copy.</summary>
	private sealed class Mail
	{
		public Talreria.Common.O.Mail.MailListParam Param;
		public uint To;
		public string Body;
		public bool DeletedBySender;
		public bool DeletedByReceiver;
	}

	private readonly List<Mail> mails = new List<Mail>();

	/// <summary>Answers the friend, mail and card requests; false where the reply is not one of them.</summary>
	private bool FillCommunity(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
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
				// Other users whose first character's name starts with the text, or whose number it is.
				search.searchArksList = new List<Talreria.Common.O.Friend.SearchArksListParam>();
				foreach (KeyValuePair<string, User> other in users)
				{
					if (!other.Key.StartsWith("no:") || other.Value == user) continue;
					var found = Friend<Talreria.Common.O.Friend.SearchArksListParam>(other.Value.UserNo);
					if ((found.charaname ?? "").StartsWith(Field(form, "playerIdName")) || Field(form, "playerIdName") == other.Value.UserNo.ToString())
						search.searchArksList.Add(found);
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
			case SendMailResponse send:
				// A mail to a user that does not exist is refused (1600001).
				uint.TryParse(Field(form, "destUserNo"), out uint dest);
				if (!users.ContainsKey("no:" + dest))
					send.resultCode = 1600001;
				else if (user != null)
				{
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
			case GetUserProfileResponse profile:
				// The card of the user asked for: their number and first character.
				if (users.TryGetValue("no:" + Field(form, "refUserNo"), out User owner))
					profile.userProfile = new UserProfile { userno = owner.UserNo, chara = owner.Charas.Count > 0 ? owner.Charas[0] : null };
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
			default:
				return false;
		}
		return true;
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
}
