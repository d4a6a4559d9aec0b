/*
 * Builds a consent object with a hidden child panel, asks for an ad choice only if the component
 * has shown that panel, and then tries each argument as a language.
 */
using System;
using I2.Loc;
using UnityEngine;
var consent = new GameObject();
var panel = new GameObject();
panel.transform.SetParent(consent.transform);
panel.SetActive(false);
var program = consent.AddComponent<EUAdConsentGDPR>();
if (panel.activeSelf)
{
	Console.Write("1 = personalised ads, 0 = non-personalised: ");
	program.UserAdsPersonalisation(int.Parse(Console.ReadLine()));
}
Console.WriteLine("UserChoice: " + program.UserChoice);
foreach (var language in args)
{
	var button = new GameObject().AddComponent<SetLanguage>();
	button._Language = language;
	button.ApplyLanguage();
	Console.WriteLine("CurrentLanguage: " + LocalizationManager.CurrentLanguage);
}
