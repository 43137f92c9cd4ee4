using System;
using System.IO;

namespace Tests
{
	/// <summary>
	/// What ships with the game, found from the test's own folder: the tables, mapped by the game's DataManager.
	/// </summary>
	static class Shipped
	{
		public static string DataFolder()
		{
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "CalsaRo.sln")))
				dir = Path.GetDirectoryName(dir);
			return Path.Combine(dir, "001_CalsaRo", "Resources", "Patch", "Data");
		}

		public static void LoadTables(params string[] names)
		{
			foreach (string name in names)
				DataManager.Inst.Mapping(File.ReadAllText(Path.Combine(DataFolder(), name + ".json")));
		}
	}
}
