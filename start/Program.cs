using System;

namespace Start
{
	/// <summary>
	/// `dotnet run --project start`: starts the game and reads typed commands, one a line, from standard input
	/// (see README). With no more input the program ends.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Host host = new Host(Console.Out);
			string line;
			while ((line = Console.ReadLine()) != null && host.Run(line))
			{
			}
			host.Stop();
		}
	}
}
