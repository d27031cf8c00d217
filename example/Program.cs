/*
 * Parses the file named by the first argument into a new store, prints the failure flag, prunes by
 * the current time, then releases the parser and the store.
 */
using System;
using System.IO;
using libepgmanaged;

internal static class Program
{
	private static void Main(string[] args)
	{
		AggregateProgramStore_m store = new AggregateProgramStore_m();
		EPGResponseParser_m parser = new EPGResponseParser_m(store, File.ReadAllText(args[0]));
		parser.Parse();
		Console.WriteLine("ParseFailed: " + parser.ParseFailed);
		store.DeleteBlocksAndProgramsOlderThan(DateTime.Now);
		parser.ReleaseUnmanaged();
		store.ReleaseUnmanaged();
	}
}
