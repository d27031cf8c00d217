/*
 * Checks that parsing fills the store, that pruning by end time keeps later entries, that a copied
 * handle outlives the store, and that bad input sets the failure flag.
 */
using System;
using libepgmanaged;
using Xunit;

public unsafe class ParserTests
{
	private static int Count(EPGObject* list)
	{
		int count = 0;
		for (; list != null; list = list->next)
		{
			count++;
		}
		return count;
	}

	[Fact]
	public void ParseDeleteAndShareAProgram()
	{
		AggregateProgramStore_m store = new AggregateProgramStore_m();
		EPGResponseParser_m parser = new EPGResponseParser_m(store, "<epg><block end='2026-06-01T00:00:00Z'><program end='2026-03-01T00:00:00Z'/></block><program end='2026-01-01T00:00:00Z'/></epg>");
		parser.Parse();
		Assert.False(parser.ParseFailed);
		parser.ReleaseUnmanaged();
		// Only the program ending January 1 ends before the February 1 cutoff, which leaves the
		// June block and the March program.
		store.DeleteBlocksAndProgramsOlderThan(new DateTime(2026, 2, 1, 0, 0, 0, DateTimeKind.Utc));
		Assert.Equal(1, Count(store.realProgramStore->blocks));
		Assert.Equal(1, Count(store.realProgramStore->programs));
		EPGObject* program = store.realProgramStore->programs, copy = null;
		ProgramHandle.CopyHandle((ProgramHandle*)&copy, (ProgramHandle*)&program);
		store.ReleaseUnmanaged();
		// The copy's own reference keeps the program alive after the store drops its reference.
		Assert.Equal(1, copy->refCount);
		ProgramHandle.ReleaseHandle((ProgramHandle*)&copy);
	}

	/// <summary>
	/// An empty end attribute fails date conversion, and an unclosed element fails XML loading.
	/// </summary>
	[Theory]
	[InlineData("<epg><program end=''/></epg>")]
	[InlineData("<epg>")]
	public void BadResponseFails(string response)
	{
		EPGResponseParser_m parser = new EPGResponseParser_m(new AggregateProgramStore_m(), response);
		parser.Parse();
		Assert.True(parser.ParseFailed);
	}
}
