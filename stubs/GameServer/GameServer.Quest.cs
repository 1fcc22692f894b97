// Part of the game server stand-in (GameServer.cs): the answers to the quest counter and quest result requests.
using System;
using System.Collections.Generic;
using Talreria.Common.O.Character;
using Talreria.Common.O.Response;

public sealed partial class GameServer
{
	/// <summary>Answers the quest counter and quest result requests; false where the reply is not one of them.</summary>
	private bool FillQuest(Dictionary<string, string> form, Response reply, User user)
	{
		switch (reply)
		{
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
			default:
				return false;
		}
		return true;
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
}
