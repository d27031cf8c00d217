/*
 * Declares a 28-byte opaque native parser state whose copy and destroy steps are passed unchanged
 * to Module1.ol and Module1.pi.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 28), DebugInfoInPDB, UnsafeValueType, MiscellaneousBits(64), NativeCppClass]
	internal struct ParserState
	{
		[SpecialName]
		public unsafe static void CopyState(ParserState* target, ParserState* source)
		{
			Module1.ol(target, source);
		}

		[SpecialName]
		public static unsafe void DestroyState(ParserState* state)
		{
			Module1.pi(state);
		}
	}
}
