// Stand-in for the Unity engine and its services: only what the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the object alive when a new scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component
	{
		List<Transform> children = new();
		public Transform GetChild(int index) => children[index];
		public void SetParent(Transform parent) => parent.children.Add(this);
	}
	public class GameObject : Object
	{
		public Transform transform;
		public bool activeSelf = true;
		public GameObject() => transform = new Transform { gameObject = this };
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			// Awake runs here even on an inactive GameObject, unlike Unity, which waits until the
			// object is active.
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;
		static Dictionary<string, string> Prefs => prefs ??= File.Exists(FileName) ? File.ReadAllLines(FileName).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();
		public static int GetInt(string key) => int.Parse(GetString(key, "0"));
		public static void SetInt(string key, int value) => SetString(key, value.ToString());
		public static string GetString(string key, string defaultValue = "") => Prefs.GetValueOrDefault(key, defaultValue);
		public static void SetString(string key, string value)
		{
			Prefs[key] = value;
			File.WriteAllLines(FileName, Prefs.Select(p => p.Key + "=" + p.Value));
		}
		public static void DeleteAll()
		{
			prefs = new();
			File.Delete(FileName);
		}
	}
}
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static int LoadedScene = -1;
		public static void LoadScene(int sceneBuildIndex)
		{
			LoadedScene = sceneBuildIndex;
			Console.WriteLine("Scene " + sceneBuildIndex + " loaded");
		}
	}
}
namespace UnityEngine.Advertisements
{
	class Advertisement { }
}
namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) => Console.WriteLine(customEventName + " " + string.Join(", ", eventData));
	}
}
