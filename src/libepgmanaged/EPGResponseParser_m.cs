using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace libepgmanaged
{
	public unsafe class EPGResponseParser_m
	{
		private EPGResponseParser* realParser;

		public unsafe void Parse()
		{
			// The native parser is passed as an EPGXmlParser pointer.
			Module1.pq((EPGXmlParser*)this.realParser);
		}

		public unsafe bool ParseFailed
		{
			// The result is marshalled as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Byte offset 56 of the native parser holds the failure flag, and any nonzero
				// value means failure.
				return *((byte*)this.realParser + 56) != 0;
			}
		}

		public void ReleaseUnmanaged()
		{
			GC.SuppressFinalize(this);
		}
	}
}
