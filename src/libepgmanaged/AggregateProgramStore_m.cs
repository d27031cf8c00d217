using System;
using System.Windows.Forms;

namespace libepgmanaged
{
	public unsafe class AggregateProgramStore_m
	{
		private AggregateProgramStore* realProgramStore;

		public void DeleteBlocksAndProgramsOlderThan(DateTime ts)
		{
		}

		public void ReleaseUnmanaged()
		{
			// After this call the runtime no longer runs this object's finalizer.
			GC.SuppressFinalize(this);
		}
	}
}
