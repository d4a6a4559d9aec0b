/*
 * xUnit checks of the ad consent flow and the language button, run against the stubs. Each test
 * starts from empty saved preferences, and Launch sets the time zone through TZ before it builds
 * the consent object and its hidden panel.
 */
using System;
using System.IO;
using I2.Loc;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static EUAdConsentGDPR.AdsConsent;
public class Tests
{
	GameObject panel;
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts without a preferences file.
	/// </summary>
	public Tests() => PlayerPrefs.DeleteAll();
	EUAdConsentGDPR Launch(string timeZone)
	{
		Environment.SetEnvironmentVariable("TZ", timeZone);
		// Clears the cached local zone so the new TZ value is read; without this, a test would
		// keep the zone of an earlier one.
		TimeZoneInfo.ClearCachedData();
		SceneManager.LoadedScene = -1;
		var consent = new GameObject();
		panel = new GameObject();
		panel.transform.SetParent(consent.transform);
		panel.SetActive(false);
		return consent.AddComponent<EUAdConsentGDPR>();
	}
	[Fact]
	public void FirstLaunchInEuropeAsksThenSavesTheChoice()
	{
		var consent = Launch("Europe/London");
		Assert.True(panel.activeSelf);
		Assert.Equal(-1, SceneManager.LoadedScene);
		consent.UserAdsPersonalisation(0);
		Assert.Equal("npa", PlayerPrefs.GetString("adsconsentkey"));
		Assert.Equal(NonPersonalised, consent.UserChoice);
		Assert.Equal(1, SceneManager.LoadedScene);
	}
	[Fact]
	public void FirstLaunchOutsideEuropeIsPersonalised()
	{
		var consent = Launch("America/New_York");
		Assert.False(panel.activeSelf);
		Assert.Equal("pa", PlayerPrefs.GetString("adsconsentkey"));
		Assert.Equal(Personalised, consent.UserChoice);
		Assert.Equal(1, SceneManager.LoadedScene);
	}
	[Fact]
	public void LaterLaunchKeepsTheSavedChoice()
	{
		// The first launch saves a personalised choice, and the second launch must read it back
		// without showing the panel.
		Launch("Europe/Paris").UserAdsPersonalisation(1);
		var consent = Launch("Europe/Paris");
		Assert.False(panel.activeSelf);
		Assert.Equal(1, SceneManager.LoadedScene);
		Assert.Equal(Personalised, consent.UserChoice);
	}
	[Fact]
	public void LanguageButtonSwitchesOnlyToAKnownLanguage()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		var button = new GameObject().AddComponent<SetLanguage>();
		button._Language = "French";
		button.ApplyLanguage();
		button._Language = "Klingon";
		button.ApplyLanguage();
		Assert.Equal("French", LocalizationManager.CurrentLanguage);
		Assert.Equal("LanguageOpted [language, French]" + Environment.NewLine, output.ToString());
	}
}
