using System;

namespace Example
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			Console.WriteLine("usage: dotnet run --project example -- <command> ...");
			return args.Length == 0 ? 0 : 1;
		}
	}
}
