// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
		private struct Instruction
		{
			internal OpCode op;
			internal int operand;
			internal int offset;
			internal int next;
		}

		private static readonly Dictionary<short, OpCode> opcodes = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
			.Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

		/// <summary>The value converted to the type the scene's handler of that message reads; the text when none is found or it does not convert.</summary>
		internal static object Convert(Type sceneType, string message, string value)
		{
			Type read = ReadType(Scope(sceneType), message) ?? ReadType(sceneType.Assembly.GetTypes(), message);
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

		private static Type ReadType(MethodInfo method, string message)
		{
			byte[] il;
			try { il = method.GetMethodBody()?.GetILAsByteArray(); } catch (Exception) { return null; }
			if (il == null) return null;
			List<Instruction> code = Decode(il);
			if (code == null) return null;
			Module module = method.Module;
			for (int i = 0; i < code.Count; i++)
			{
				if (code[i].op != OpCodes.Ldstr || Resolve(() => module.ResolveString(code[i].operand)) as string != message) continue;
				// The comparison, then (past debug temporaries) the branch into the message's block.
				int j = i + 1;
				if (j >= code.Count || !(code[j].op == OpCodes.Call || code[j].op == OpCodes.Callvirt)) continue;
				string compare = (Resolve(() => module.ResolveMethod(code[j].operand)) as MethodBase)?.Name;
				if (compare != "op_Equality" && compare != "Equals") continue;
				for (j++; j < code.Count && (code[j].op.Name.StartsWith("stloc") || code[j].op.Name.StartsWith("ldloc") || code[j].op == OpCodes.Nop); j++) { }
				if (j >= code.Count) continue;
				int start;
				if (code[j].op == OpCodes.Brtrue || code[j].op == OpCodes.Brtrue_S) start = Target(code[j]);
				else if (code[j].op == OpCodes.Brfalse || code[j].op == OpCodes.Brfalse_S) start = code[j].next;
				else continue;
				Type read = BlockRead(code, start, module, method);
				if (read != null) return read;
			}
			return null;
		}

		/// <summary>The type the block at that offset first unboxes or casts to; object when it reads ToString first.</summary>
		private static Type BlockRead(List<Instruction> code, int start, Module module, MethodInfo method)
		{
			int k = code.FindIndex(c => c.offset == start);
			for (int hops = 0; k >= 0 && k < code.Count && hops < 4; k++)
			{
				Instruction c = code[k];
				if (c.op == OpCodes.Br || c.op == OpCodes.Br_S) { int to = Target(c); k = code.FindIndex(x => x.offset == to) - 1; hops++; continue; }
				if (c.op == OpCodes.Unbox_Any || c.op == OpCodes.Unbox || c.op == OpCodes.Castclass || c.op == OpCodes.Isinst)
					return Resolve(() => module.ResolveType(c.operand, method.DeclaringType.GetGenericArguments(), method.GetGenericArguments())) as Type;
				if ((c.op == OpCodes.Callvirt || c.op == OpCodes.Call) && (Resolve(() => module.ResolveMethod(c.operand)) as MethodBase)?.Name == "ToString") return typeof(object);
				if (c.op.FlowControl == FlowControl.Return || c.op.FlowControl == FlowControl.Throw || c.op == OpCodes.Leave || c.op == OpCodes.Leave_S || c.op == OpCodes.Switch) return null;
			}
			return null;
		}

		private static int Target(Instruction c) { return c.next + c.operand; }

		private static object Resolve(Func<object> resolve)
		{
			try { return resolve(); } catch (Exception) { return null; }
		}

		/// <summary>Reads the method's IL into instructions with their operands.</summary>
		private static List<Instruction> Decode(byte[] il)
		{
			List<Instruction> code = new List<Instruction>();
			int pos = 0;
			while (pos < il.Length)
			{
				Instruction c = new Instruction { offset = pos };
				short value = il[pos++];
				if (value == 0xFE && pos < il.Length) value = (short)(0xFE00 | il[pos++]);
				if (!opcodes.TryGetValue(value, out c.op)) return null;
				switch (c.op.OperandType)
				{
					case OperandType.InlineNone: break;
					case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: c.operand = (sbyte)il[pos]; pos += 1; break;
					case OperandType.InlineVar: pos += 2; break;
					case OperandType.InlineI8: case OperandType.InlineR: pos += 8; break;
					case OperandType.InlineSwitch: pos += 4 + 4 * BitConverter.ToInt32(il, pos); break;
					default: c.operand = BitConverter.ToInt32(il, pos); pos += 4; break;
				}
				c.next = pos;
				code.Add(c);
			}
			return code;
		}
	}
}
