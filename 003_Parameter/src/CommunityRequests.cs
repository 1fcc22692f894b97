using System.Collections.Generic;
using Talreria.Common.O.Response;

/// <summary>
/// The community's requests that have no CommHandler form (ARKS card profile, SNS, item icons):
/// each holds the values the scene gives it.
/// </summary>
public class CommChara
{
}

public class CommSns
{
	public byte SnsType;
	public SnsResult[] Results;

	public CommSns ActionStatusAuth(byte _snsType)
	{
		SnsType = _snsType;
		return this;
	}

	public CommSns ActionStatusauthCheck(SnsResult[] _results, byte _snsType)
	{
		Results = _results;
		SnsType = _snsType;
		return this;
	}
}

public class CommItem
{
	public List<ulong> ItemIds;

	public CommItem SetItemId(List<ulong> _itemIds)
	{
		ItemIds = _itemIds;
		return this;
	}
}
