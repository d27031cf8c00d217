/*
 * Treats the 4-byte struct as one native EPGObject pointer: copying stores the source pointer in
 * the target, and both copy and release pass only non-null pointers on to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 4), DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
public struct ProgramHandle
{
	[SpecialName]
	public unsafe static void CopyHandle(ProgramHandle* target, ProgramHandle* source)
	{
		EPGObject* epgObject = *(EPGObject**)source;
		*(EPGObject**)target = epgObject;
		if (epgObject != null)
		{
			Module1.om(epgObject);
		}
	}

	[SpecialName]
	public static unsafe void ReleaseHandle(ProgramHandle* handle)
	{
		EPGObject* epgObject = *(EPGObject**)handle;
		if (epgObject != null)
		{
			Module1.oh(epgObject);
		}
	}
}
