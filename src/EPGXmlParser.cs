using System.Runtime.InteropServices;

/// <summary>
/// The failure flag sits at byte offset 56 of the native parser.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct EPGXmlParser
{
	// A native UTF-16 copy of the response.
	[FieldOffset(0)]
	public char* response;
	[FieldOffset(8)]
	public AggregateProgramStore* store;
	[FieldOffset(56)]
	public byte failed;
}
