// The native store: it holds one reference on each object in its lists.
internal unsafe struct AggregateProgramStore
{
	public EPGObject* blocks;
	public EPGObject* programs;
}
