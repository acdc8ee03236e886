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
				default:
					Console.WriteLine("usage: dotnet run --project example -- raster <file.tif> <database file> [construct options]");
					return 1;
			}
		}
	}
}
