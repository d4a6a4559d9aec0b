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
		public static bool HasLanguage(string Language, bool AllowDiscartingRegion, bool Initialize, bool SkipDisabled)
		{
			if (Initialize)
				languages ??= File.ReadAllLines(AppContext.BaseDirectory + "Languages.txt");
			return languages?.Any(l => l == Language || AllowDiscartingRegion && WithoutRegion(l) == WithoutRegion(Language)) == true;
		}
		static string WithoutRegion(string language) => language.Split(" (")[0];
	}
}
