using System.Collections.Generic;

/// <summary>
/// The player's data as the purchase helpers keep it (ConsumeItemUtil): the character, its
/// personality and the selected character id. The Set/Reset calls keep what the server sent.
/// </summary>
public class PlayerInfo
{
	/// <summary>A piece of the player's data, kept as the server sent it.</summary>
	public class Data
	{
		public object value;

		public void SetData(object _value)
		{
			value = _value;
		}
	}

	public class Character
	{
		public class Result
		{
			public Talreria.Common.O.Character.CharaInfo CharaInfo = new Talreria.Common.O.Character.CharaInfo();
		}

		public Result result = new Result();
		public Data defaultComaFollow = new Data();
		public List<int> HaveDecoCharaIDList = new List<int>();
		public object MobileCharacterData;
		public uint EsCount;

		public void SetData(Talreria.Common.O.Character.CharaInfo _charaInfo)
		{
			if (_charaInfo != null)
			{
				result.CharaInfo = _charaInfo;
			}
		}

		public void SetMobileCharacterData(object _data)
		{
			MobileCharacterData = _data;
		}

		public void ResetEsInfo(uint _count)
		{
			EsCount = _count;
		}
	}

	public class Training
	{
		public bool Ignite = true;

		public void SetTrainingDataIgnite(bool _ignite)
		{
			Ignite = _ignite;
		}
	}

	public Character CharaInfo = new Character();
	public Training trainingInfo = new Training();
	public Data seqReserveLv = new Data();
	public Data Forging = new Data();
	public CharacterPersonality CharaPersonalityInfo = new CharacterPersonality();
	public int SelectedCharacter;
	public int AbilityPoint;
	public object FriendSummaryList;
	public object TrainingStatusInfo;

	public void ResetAbilityPoint(int _point)
	{
		AbilityPoint = _point;
	}

	public void SetFriendSummaryList(object _list)
	{
		FriendSummaryList = _list;
	}

	public void ResetSetTrainingStatusInfo(object _info)
	{
		TrainingStatusInfo = _info;
	}
}

/// <summary>The selected character's personality (PlayerInfo): its character id.</summary>
public class CharacterPersonality
{
	public int Character;
}
