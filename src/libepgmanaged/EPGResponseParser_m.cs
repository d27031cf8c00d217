/*
 * Builds a zeroed native EPGResponseParser on the unmanaged heap, gives it a UTF-16 copy of the
 * response and the store's native pointer, and runs it through Module1.pq. The store must stay
 * unreleased while the parser uses it.
 */
using System;
using System.Runtime.InteropServices;

namespace libepgmanaged
{
	public unsafe class EPGResponseParser_m
	{
		private EPGResponseParser* realParser;

		public EPGResponseParser_m(AggregateProgramStore_m store, string response)
		{
			this.realParser = (EPGResponseParser*)Marshal.AllocHGlobal(sizeof(EPGResponseParser));
			*this.realParser = default(EPGResponseParser);
			this.realParser->parser.response = (char*)Marshal.StringToHGlobalUni(response);
			this.realParser->parser.store = store.realProgramStore;
		}

		public unsafe void Parse()
		{
			Module1.pq((EPGXmlParser*)this.realParser);
		}

		public unsafe bool ParseFailed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Any nonzero failure flag means failure.
				return this.realParser->parser.failed != 0;
			}
		}

		public void ReleaseUnmanaged()
		{
			// The response copy is freed before the parser block that holds its pointer.
			Marshal.FreeHGlobal((IntPtr)this.realParser->parser.response);
			Marshal.FreeHGlobal((IntPtr)this.realParser);
			GC.SuppressFinalize(this);
		}
	}
}
