// A native block or program, reference counted.
internal unsafe struct EPGObject
{
	public int refCount;
	// UTC ticks of when it ends.
	public long end;
	public EPGObject* next;
}
