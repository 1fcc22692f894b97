// Part of the game server stand-in (GameServer.cs): the answers to the quest counter and quest result requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	private sealed partial class User
	{
		/// <summary>The quest each character ordered (by character number), until its result is asked for.</summary>
		public Dictionary<string, Talreria.Common.O.Quest.ReceivedQuest> Orders = new Dictionary<string, Talreria.Common.O.Quest.ReceivedQuest>();
	}

	/// <summary>Answers the quest counter and quest result requests; false where the reply is not one of them.</summary>
	private bool FillQuest(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
			case QuestResultResponse result:
				QuestResult(form, result, user);
				break;
			case GetQuestListResponse quests:
				quests.questCounterInfo = new Talreria.Common.O.Quest.QuestCounterInfo { areaList = QuestAreas() };
				break;
			case ReceiveQuestOrderResponse order:
				uint.TryParse(Field(form, "questNo"), out uint questNo);
				order.receivedQuest = new Talreria.Common.O.Quest.ReceivedQuest { fieldRows = QuestRows(questNo) };
				if (user != null) user.Orders[Field(form, "charaNo")] = order.receivedQuest;
				break;
			default:
				return false;
		}
		return true;
	}

	/// <summary>The result of the quest the character ordered: the exp and meseta of its rows, a rank by the share of its
	/// enemies the form says fell (encountUser[i]; S where all fell or none were ordered), rank S adding half the meseta
	/// as the area result bonus (addMeseta2); the gains are kept on the character's details. Without an order the result is
	/// blank (rank C).</summary>
	private static void QuestResult(Dictionary<string, string> form, QuestResultResponse result, User user)
	{
		string chara = Field(form, "charaNo");
		CharaDetailInfo detail = Detail(user, chara);
		Talreria.Common.O.Quest.ReceivedQuest ordered = null;
		if (user != null && user.Orders.TryGetValue(chara, out ordered)) user.Orders.Remove(chara);
		var info = new Talreria.Common.O.Quest.QuestResultInfo { resultRank = Talreria.Common.O.Quest.ResultRank.RankC };
		int enemies = 0;
		foreach (Talreria.Common.O.Quest.FieldRow row in ordered == null ? new List<Talreria.Common.O.Quest.FieldRow>() : ordered.fieldRows)
		{
			info.addExp1 += (uint)row.expByLow;
			info.addMeseta1 += row.mesetaByLow;
			foreach (Talreria.Common.O.Quest.Enemy enemy in row.enemys) enemies += (int)enemy.enemyNum;
		}
		int fell = 0;
		while (form.ContainsKey("encountUser[" + fell + "]")) fell++;
		if (ordered != null) info.resultRank = (Talreria.Common.O.Quest.ResultRank)(enemies == 0 ? 3 : 3 * Math.Min(fell, enemies) / enemies);
		if (info.resultRank == Talreria.Common.O.Quest.ResultRank.RankS) info.addMeseta2 = info.addMeseta1 / 2;
		detail.meseta += info.addMeseta1 + info.addMeseta2;
		if (detail.charaParameter == null || detail.charaParameter.Count == 0) detail.charaParameter = new List<CharaParameter> { new CharaParameter { level = 1 } };
		detail.charaParameter[0].exp += (int)info.addExp1;
		result.questResultInfo = info;
		result.meseta = detail.meseta;
		result.charaParameter = detail.charaParameter;
	}

	/// <summary>The quest counter's areas: two areas of ARKS quests and one of daily quests (field rows without battles).</summary>
	private static List<Talreria.Common.O.Quest.AreaSummary> QuestAreas()
	{
		List<Talreria.Common.O.Quest.AreaSummary> areas = new List<Talreria.Common.O.Quest.AreaSummary>();
		foreach (var (areaNo, category, stages) in new[]
		{
			(1, Talreria.Common.O.Quest.AreaCategory.Arks, new[] { "forest", "volcano" }),
			(2, Talreria.Common.O.Quest.AreaCategory.Arks, new[] { "frozensoil" }),
			(3, Talreria.Common.O.Quest.AreaCategory.Daily, new[] { "desert", "forest" }),
		})
		{
			var area = new Talreria.Common.O.Quest.AreaSummary { areaNo = areaNo, category = category, questNum = stages.Length, questList = new List<Talreria.Common.O.Quest.QuestSummary>() };
			for (int i = 0; i < stages.Length; i++)
				area.questList.Add(new Talreria.Common.O.Quest.QuestSummary { questNo = (uint)(areaNo * 100 + i + 1), areaNo = (uint)areaNo, stage = stages[i] });
			areas.Add(area);
		}
		return areas;
	}

	/// <summary>The ordered quest's field: an empty row, then one row per the quest's number in its area (x01: one, x02: two).
	/// Row n gives 10n exp and 25n meseta. On an ARKS quest it is a battle row: the quest's enemies (class 100 + that number,
	/// two of them, and one 103) on the first, n of 105 after; a daily quest's rows hold no battle.</summary>
	private static List<Talreria.Common.O.Quest.FieldRow> QuestRows(uint questNo)
	{
		var rows = new List<Talreria.Common.O.Quest.FieldRow> { new Talreria.Common.O.Quest.FieldRow { enemys = new List<Talreria.Common.O.Quest.Enemy>() } };
		for (int n = 1; n <= questNo % 100; n++)
		{
			var row = new Talreria.Common.O.Quest.FieldRow { expByLow = 10 * n, mesetaByLow = 25 * n, enemys = new List<Talreria.Common.O.Quest.Enemy>() };
			if (questNo / 100 != 3 && n == 1)
			{
				row.enemys.Add(new Talreria.Common.O.Quest.Enemy { enemyId = 100 + questNo % 100, enemyNum = 2 });
				row.enemys.Add(new Talreria.Common.O.Quest.Enemy { enemyId = 103, enemyNum = 1 });
			}
			else if (questNo / 100 != 3)
			{
				row.enemys.Add(new Talreria.Common.O.Quest.Enemy { enemyId = 105, enemyNum = (uint)n });
			}
			rows.Add(row);
		}
		return rows;
	}
}
