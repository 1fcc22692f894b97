// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;

namespace UnityEngine
{
	// Inspector and editor attributes: the stand-in only carries them.
	public sealed class SerializeField : Attribute { }
	public sealed class HideInInspector : Attribute { }
	public sealed class ExecuteInEditMode : Attribute { }
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { componentMenu = menuName; }

		public string componentMenu { get; private set; }
	}
}
