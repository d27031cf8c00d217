using System;
using System.Runtime.InteropServices;
using System.Xml;
using std;

internal static unsafe class Module1
{
	// Adds a reference to a block or program.
	public static void om(EPGObject* epgObject)
	{
		epgObject->refCount++;
	}

	// Drops a reference to a block or program, and the last one frees it.
	public static void oh(EPGObject* epgObject)
	{
		if (--epgObject->refCount == 0)
		{
			Marshal.FreeHGlobal((IntPtr)epgObject);
		}
	}

	// Parses the response into the store's blocks and programs, or sets the failure flag.
	public static void pq(EPGXmlParser* parser)
	{
		try
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(new string(parser->response));
			foreach (XmlElement element in document.SelectNodes("//block|//program"))
			{
				long end = XmlConvert.ToDateTime(element.GetAttribute("end"), XmlDateTimeSerializationMode.Utc).Ticks;
				EPGObject** list = element.Name == "block" ? &parser->store->blocks : &parser->store->programs;
				EPGObject* epgObject = (EPGObject*)Marshal.AllocHGlobal(sizeof(EPGObject));
				epgObject->refCount = 1;
				epgObject->end = end;
				epgObject->next = *list;
				*list = epgObject;
			}
		}
		catch (Exception e) when (e is XmlException || e is FormatException)
		{
			parser->failed = 1;
		}
	}

	// Unlinks and releases each object of a store list that ends before the given UTC ticks.
	public static void od(EPGObject** list, long ticks)
	{
		while (*list != null)
		{
			EPGObject* epgObject = *list;
			if (epgObject->end < ticks)
			{
				*list = epgObject->next;
				oh(epgObject);
			}
			else
			{
				list = &epgObject->next;
			}
		}
	}

	// Copies a whole iterator.
	public static void ns(BucketBase* target, BucketBase* source)
	{
		*(ParserIterator*)target = *(ParserIterator*)source;
	}

	// Clears an iterator.
	public static void nu(ParserIterator* iterator)
	{
		*iterator = default(ParserIterator);
	}

	// Copies a whole parser state.
	public static void ol(ParserState* target, ParserState* source)
	{
		*target = *source;
	}

	// Clears a parser state.
	public static void pi(ParserState* state)
	{
		*state = default(ParserState);
	}
}
