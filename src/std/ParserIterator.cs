/*
 * Declares a 12-byte opaque native iterator whose copy and destroy steps go to Module1, with copy
 * reinterpreting both pointers as BucketBase.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 12), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(64)]
	internal struct ParserIterator
	{
		[SpecialName]
		public unsafe static void CopyIterator(ParserIterator* target, ParserIterator* source)
		{
			Module1.ns((BucketBase*)target, (BucketBase*)source);
		}

		[SpecialName]
		public static unsafe void DestroyIterator(ParserIterator* iterator)
		{
			Module1.nu(iterator);
		}
	}
}
