/*
 * Declares a native token struct whose copy method has an empty body.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
	[DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
	internal struct ParserToken
	{
		[SpecialName]
		public unsafe static void CopyToken(ParserToken* target, ParserToken* source)
		{
		}
	}
}
