// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace UnityEngine
{
	/// <summary>Reads a method's IL into instructions, for what the stand-in learns from the game's code in place of the editor's data.</summary>
	internal static class CodeReader
	{
		/// <summary>One IL instruction: its opcode, its operand (a token, a branch offset or a short constant) and where it and the next start.</summary>
		internal struct Instruction
		{
			internal OpCode op;
			internal int operand;
			internal int offset;
			internal int next;
		}

		private static readonly Dictionary<short, OpCode> opcodes = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
			.Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

		/// <summary>The assembly's types, those that load.</summary>
		internal static Type[] Types(Assembly assembly)
		{
			try { return assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
		}

		/// <summary>The offset a branch goes to.</summary>
		internal static int Target(Instruction c) { return c.next + c.operand; }

		/// <summary>The resolved token, or null when it cannot be resolved.</summary>
		internal static object Resolve(Func<object> resolve)
		{
			try { return resolve(); } catch (Exception) { return null; }
		}

		/// <summary>The method's instructions; null when it has no body or an opcode is unknown.</summary>
		internal static List<Instruction> Decode(MethodBase method)
		{
			byte[] il = Resolve(() => method.GetMethodBody()?.GetILAsByteArray()) as byte[];
			return il == null ? null : Decode(il);
		}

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
