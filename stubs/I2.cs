// Stand-in for the I2 Localization manager: only what SetLanguage calls, over the game's languages in Languages.txt.
using System;
using System.IO;
using System.Linq;
namespace I2.Loc
{
	public static class LocalizationManager
	{
		static string[] languages;
		public static string CurrentLanguage;
		public static bool HasLanguage(string language, bool allowDiscardingRegion, bool initialize, bool skipDisabled)
		{
			if (initialize)
				languages ??= File.ReadAllLines(AppContext.BaseDirectory + "Languages.txt");
			return languages?.Any(l => l == language || allowDiscardingRegion && WithoutRegion(l) == WithoutRegion(language)) == true;
		}
		static string WithoutRegion(string language) => language.Split(" (")[0];
	}
}
