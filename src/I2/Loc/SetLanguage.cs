/*
 * Unity component that switches the localization manager's current language to its configured
 * _Language and records the choice as a custom analytics event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

namespace I2.Loc
{
	[AddComponentMenu("I2/Localization/SetLanguage Button")]
	public class SetLanguage : MonoBehaviour
	{
		public string _Language;

		void OnClick() 
		{
			ApplyLanguage ();
		}
		public void ApplyLanguage()
		{
			// If the manager does not recognize _Language, nothing changes and no event is sent.
			if (LocalizationManager.HasLanguage(_Language, true, true, true))
			{
				LocalizationManager.CurrentLanguage = _Language;

				LanguageAnalytics ();
			}
		}
		void LanguageAnalytics()
		{
			string customEventName = "LanguageOpted";
			var details = new Dictionary<string, object>
			{
				{"language", _Language}
			};
			// The event carries the selected language string under the "language" key.
			Analytics.CustomEvent(customEventName, details);
		}
	}
}
