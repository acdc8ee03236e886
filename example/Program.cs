/*
 * Picks the example by the first argument and hands it the rest; any other first argument, or
 * none, prints usage and returns 1.
 */
using System;

namespace Example
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string[] rest = args.Length > 0 ? args[1..] : args;
			switch (args.Length > 0 ? args[0] : "")
			{
				case "raster":
					return RasterExample.Run(rest);
				case "events":
					return EventsExample.Run(rest);
				default:
					Console.WriteLine("usage: dotnet run --project example -- raster <file.tif | pixel data> <database file> [construct options]");
					Console.WriteLine("       dotnet run --project example -- events");
					return 1;
			}
		}
	}
}
