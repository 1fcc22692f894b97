// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Reflection.Emit;

namespace UnityEngine
{
	/// <summary>
	/// Gives a typed message's value in the type its handler reads: the handler is the branch that
	/// compares the message with its name (a string switch or ==), in the scene's class or else in the
	/// scene's assembly, and the type is what that branch first unboxes or casts the parameter to.
	/// A branch that casts to nothing (it reads ToString) gets the text.
	/// </summary>
	internal static class MessageValue
	{
		/// <summary>The value converted to the type the scene's handler of that message reads; the text when none is found or it does not convert.</summary>
		internal static object Convert(Type sceneType, string message, string value)
		{
			Type read = ReadType(Scope(sceneType), message) ?? ReadType(CodeReader.Types(sceneType.Assembly), message);
			try
			{
				if (read == null || read == typeof(string) || read == typeof(object)) return value;
				if (read.IsEnum) return Enum.Parse(read, value);
				return System.Convert.ChangeType(value, read, CultureInfo.InvariantCulture);
			}
			catch (Exception) { return value; }
		}

		/// <summary>The scene's class, its bases in the game and the classes nested in them.</summary>
		private static IEnumerable<Type> Scope(Type sceneType)
		{
			for (Type t = sceneType; t != null && t.Assembly == sceneType.Assembly; t = t.BaseType)
			{
				yield return t;
				foreach (Type nested in t.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)) yield return nested;
			}
		}

		/// <summary>The type the first handler of the message among those types' methods reads.</summary>
		private static Type ReadType(IEnumerable<Type> types, string message)
		{
			foreach (Type t in types)
			{
				if (t.ContainsGenericParameters) continue;
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Type read = ReadType(m, message);
					if (read != null) return read;
				}
			}
			return null;
		}

		/// <summary>The type the method's branch for the message reads, if the method has one.</summary>
		private static Type ReadType(MethodInfo method, string message)
		{
			List<CodeReader.Instruction> code = CodeReader.Decode(method);
			if (code == null) return null;
			Module module = method.Module;
			for (int i = 0; i < code.Count; i++)
			{
				if (code[i].op != OpCodes.Ldstr || CodeReader.Resolve(() => module.ResolveString(code[i].operand)) as string != message) continue;
				// The comparison, then (past debug temporaries) the branch into the message's block.
				int j = i + 1;
				if (j >= code.Count || !(code[j].op == OpCodes.Call || code[j].op == OpCodes.Callvirt)) continue;
				string compare = (CodeReader.Resolve(() => module.ResolveMethod(code[j].operand)) as MethodBase)?.Name;
				if (compare != "op_Equality" && compare != "Equals") continue;
				for (j++; j < code.Count && (code[j].op.Name.StartsWith("stloc") || code[j].op.Name.StartsWith("ldloc") || code[j].op == OpCodes.Nop); j++) { }
				if (j >= code.Count) continue;
				int start;
				if (code[j].op == OpCodes.Brtrue || code[j].op == OpCodes.Brtrue_S) start = CodeReader.Target(code[j]);
				else if (code[j].op == OpCodes.Brfalse || code[j].op == OpCodes.Brfalse_S) start = code[j].next;
				else continue;
				Type read = BlockRead(code, start, module, method);
				if (read != null) return read;
			}
			return null;
		}

		/// <summary>The type the block at that offset first unboxes or casts to; object when it reads ToString first.</summary>
		private static Type BlockRead(List<CodeReader.Instruction> code, int start, Module module, MethodInfo method)
		{
			int k = code.FindIndex(c => c.offset == start);
			for (int hops = 0; k >= 0 && k < code.Count && hops < 4; k++)
			{
				CodeReader.Instruction c = code[k];
				if (c.op == OpCodes.Br || c.op == OpCodes.Br_S) { int to = CodeReader.Target(c); k = code.FindIndex(x => x.offset == to) - 1; hops++; continue; }
				if (c.op == OpCodes.Unbox_Any || c.op == OpCodes.Unbox || c.op == OpCodes.Castclass || c.op == OpCodes.Isinst)
					return CodeReader.Resolve(() => module.ResolveType(c.operand, method.DeclaringType.GetGenericArguments(), method.GetGenericArguments())) as Type;
				if ((c.op == OpCodes.Callvirt || c.op == OpCodes.Call) && (CodeReader.Resolve(() => module.ResolveMethod(c.operand)) as MethodBase)?.Name == "ToString") return typeof(object);
				if (c.op.FlowControl == FlowControl.Return || c.op.FlowControl == FlowControl.Throw || c.op == OpCodes.Leave || c.op == OpCodes.Leave_S || c.op == OpCodes.Switch) return null;
			}
			return null;
		}
	}
}
