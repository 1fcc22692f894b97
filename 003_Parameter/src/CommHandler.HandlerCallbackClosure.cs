/*
 * Nests a sealed generic class for Response subtypes that has a parameterless constructor and two
 * internal invoke methods.
 */
using Talreria.Common.O.Response;
using UnityEngine;

public partial class CommHandler : CommManager
{
	private sealed class HandlerCallbackClosure<ResponseType> where ResponseType : Response
	{
		public HandlerCallbackClosure()
		{
		}

		internal void InvokeFirst()
		{
		}

		internal void InvokeSecond()
		{
		}
	}
}
