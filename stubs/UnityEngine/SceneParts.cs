// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace UnityEngine
{
	/// <summary>
	/// Does the scene file's part, as no engine scene files are written: each serialized field (public,
	/// or marked SerializeField) of a scene's components that is still null and of a kind a scene file
	/// holds gets a blank object: a GameObject named after the field, a new GameObject holding the
	/// component for a Component type, a new instance for a Serializable class, an array or list with
	/// as many blank entries as the highest constant index the game's code reads from it asks, and at
	/// least Unindexed when the code reads it by an index computed at run time (else empty). A
	/// HideInInspector GameObject or Component stays null, as the game's code sets it itself. The parts
	/// made go under the owner's object, and their own fields are filled the same, to a small depth.
	/// </summary>
	internal static class SceneParts
	{
		/// <summary>How many levels of parts inside parts are made.</summary>
		private const int Depth = 4;

		/// <summary>
		/// The entries of an array or list the code reads by an index computed at run time, as a scene
		/// file holds as many slots as its screen shows: the most items one draw gives, the ten-draw's.
		/// </summary>
		private const int Unindexed = 10;

		/// <summary>Fills the null serialized fields of a component of a scene, and of the parts made for them.</summary>
		internal static void Fill(Component component) { Fill(component, component.gameObject, Depth); }

		private static void Fill(object owner, GameObject holder, int depth)
		{
			for (Type t = owner.GetType(); t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || f.IsInitOnly || f.IsNotSerialized) continue;
					// A scene file can't set a hidden reference; the game's code sets it when the moment comes.
					if (f.IsDefined(typeof(HideInInspector), false) && (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType))) continue;
					object value = f.GetValue(owner);
					if (value != null)
					{
						// A Serializable class the code made already still has its fields from the scene file.
						if (depth > 1 && !(value is Object) && IsPart(f.FieldType)) Fill(value, holder, depth - 1);
						continue;
					}
					object part = f.FieldType.IsArray || IsList(f.FieldType) ? Entries(f, holder, depth) : Blank(f.FieldType, f.Name, holder, depth);
					if (part != null) f.SetValue(owner, part);
				}
			}
		}

		private static bool IsList(Type type) { return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>); }

		/// <summary>An array or list of parts with the entries the code's reads ask for.</summary>
		private static object Entries(FieldInfo f, GameObject holder, int depth)
		{
			Type element = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.GetGenericArguments()[0];
			if ((f.FieldType.IsArray && f.FieldType.GetArrayRank() != 1) || !IsPart(element)) return null;
			int count = depth > 0 ? IndexedLength(f) : 0;
			System.Collections.IList entries = f.FieldType.IsArray ? Array.CreateInstance(element, count) : (System.Collections.IList)Activator.CreateInstance(f.FieldType);
			for (int i = 0; i < count; i++)
			{
				object entry = Blank(element, f.Name + i, holder, depth);
				if (f.FieldType.IsArray) entries[i] = entry; else entries.Add(entry);
			}
			return entries;
		}

		private static object Blank(Type type, string name, GameObject holder, int depth)
		{
			if (depth <= 0 || !IsPart(type)) return null;
			try
			{
				if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
				{
					GameObject go = new GameObject(name);
					go.transform.SetParent(holder.transform, false);
					if (type == typeof(GameObject)) return go;
					if (type == typeof(Transform)) return go.transform;
					Component c = go.AddComponent(type);
					Fill(c, go, depth - 1);
					return c;
				}
				object instance = Activator.CreateInstance(type, true);
				Fill(instance, holder, depth - 1);
				return instance;
			}
			catch (Exception e)
			{
				Debug.LogWarning("Scene part " + name + " (" + type.Name + ") could not be made: " + (e.InnerException ?? e).Message);
				return null;
			}
		}

		private static readonly Dictionary<Assembly, Dictionary<int, int>> indexed = new Dictionary<Assembly, Dictionary<int, int>>();

		/// <summary>One more than the highest constant index the code of the field's assembly reads from it (field[2], list[2]), at least Unindexed when it reads one computed at run time (field[i]); 0 when none.</summary>
		private static int IndexedLength(FieldInfo f)
		{
			Assembly assembly = f.Module.Assembly;
			if (!indexed.TryGetValue(assembly, out Dictionary<int, int> lengths))
			{
				// Field tokens of this module, as ldfld names them, with the lengths their indices ask for.
				lengths = new Dictionary<int, int>();
				foreach (Type t in CodeReader.Types(assembly))
					foreach (MethodBase m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Cast<MethodBase>()
						.Concat(t.GetConstructors(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))
					{
						List<CodeReader.Instruction> code = CodeReader.Decode(m);
						if (code == null) continue;
						for (int i = 0; i + 2 < code.Count; i++)
						{
							if (code[i].op != OpCodes.Ldfld) continue;
							// The index: what the instructions after the field push, one value on top of it, before the read.
							int j = i + 1, pushed = 0;
							for (; j < code.Count && Pushes(code[j].op, ref pushed) && pushed > 0; j++) { }
							if (j == code.Count || pushed != 1) continue;
							OpCode use = code[j].op;
							bool read = use.Name.StartsWith("ldelem") || ((use == OpCodes.Callvirt || use == OpCodes.Call)
								&& (CodeReader.Resolve(() => m.Module.ResolveMethod(code[j].operand)) as MethodBase)?.Name == "get_Item");
							// A constant alone is the index read (one out of range is skipped); any other is computed at run time.
							int index = Unindexed - 1;
							if (!read || (j == i + 2 && code[i + 1].op.Name.StartsWith("ldc.") && !Constant(code[i + 1], out index))) continue;
							lengths.TryGetValue(code[i].operand, out int length);
							lengths[code[i].operand] = Math.Max(length, index + 1);
						}
					}
				indexed[assembly] = lengths;
			}
			return lengths.TryGetValue(f.MetadataToken, out int found) ? found : 0;
		}

		/// <summary>
		/// For the simple instructions an index is computed with (a local, an argument, a constant, a
		/// field, arithmetic, a conversion), adds what the instruction leaves on the stack; false for others.
		/// </summary>
		private static bool Pushes(OpCode op, ref int pushed)
		{
			string name = op.Name.Split('.')[0];
			if (name == "ldloc" || name == "ldarg" || name == "ldc" || name == "ldsfld") pushed++;
			else if (name == "add" || name == "sub" || name == "mul" || name == "div" || name == "rem" || name == "and" || name == "or" || name == "xor" || name == "shl" || name == "shr") pushed--;
			else if (name != "ldfld" && name != "conv") return false;
			return true;
		}

		/// <summary>The constant an ldc.i4 instruction pushes.</summary>
		private static bool Constant(CodeReader.Instruction c, out int value)
		{
			value = -1;
			if (c.op == OpCodes.Ldc_I4 || c.op == OpCodes.Ldc_I4_S) value = c.operand;
			else if (c.op.Name.StartsWith("ldc.i4.") && c.op.Name.Length == 8 && char.IsDigit(c.op.Name[7])) value = c.op.Name[7] - '0';
			return value >= 0 && value < 64;
		}

		/// <summary>True for the kinds a scene file holds: GameObject, a Component type that can be added, a Serializable class of the project.</summary>
		private static bool IsPart(Type type)
		{
			if (type == typeof(GameObject)) return true;
			if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters) return false;
			if (typeof(Component).IsAssignableFrom(type))
				return type != typeof(Component) && type != typeof(Behaviour) && type != typeof(MonoBehaviour);
			return type.IsClass && type.IsSerializable && !typeof(Object).IsAssignableFrom(type) && !typeof(Delegate).IsAssignableFrom(type)
				&& !(type.Namespace ?? "").StartsWith("System") && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
		}
	}
}
