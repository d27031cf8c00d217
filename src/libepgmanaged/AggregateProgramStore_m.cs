/*
 * Allocates a zeroed native AggregateProgramStore on the unmanaged heap and hands its blocks and
 * programs collections, with a UTC tick cutoff, to Module1.od; ReleaseUnmanaged frees that memory,
 * so it must be the last call.
 */
using System;
using System.Runtime.InteropServices;

namespace libepgmanaged
{
	public unsafe class AggregateProgramStore_m
	{
		internal AggregateProgramStore* realProgramStore;

		public AggregateProgramStore_m()
		{
			this.realProgramStore = (AggregateProgramStore*)Marshal.AllocHGlobal(sizeof(AggregateProgramStore));
			*this.realProgramStore = default(AggregateProgramStore);
		}

		public void DeleteBlocksAndProgramsOlderThan(DateTime ts)
		{
			long ticks = ts.ToUniversalTime().Ticks;
			Module1.od(&this.realProgramStore->blocks, ticks);
			Module1.od(&this.realProgramStore->programs, ticks);
		}

		public void ReleaseUnmanaged()
		{
			// A cutoff of long.MaxValue ranks above every other tick value before the memory is
			// freed.
			Module1.od(&this.realProgramStore->blocks, long.MaxValue);
			Module1.od(&this.realProgramStore->programs, long.MaxValue);
			Marshal.FreeHGlobal((IntPtr)this.realProgramStore);
			GC.SuppressFinalize(this);
		}
	}
}
