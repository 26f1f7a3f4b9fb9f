// Stand-in for the Unity engine, with only what this project calls.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		/// <summary>
		/// Calls the named method on this component only and prints a line when it is missing,
		/// whereas Unity tries every script on the game object.
		/// </summary>
		public void SendMessage(string methodName)
		{
			var method = GetType().GetMethod(methodName, Instance | Public | NonPublic);
			if (method == null) Console.WriteLine($"{GetType().Name} has no {methodName}");
			else method.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component { }

	public class GameObject(string name)
	{
		public string name = name;
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			if (value != activeSelf) Console.WriteLine(name + (value ? " shown" : " hidden"));
			activeSelf = value;
		}
	}

	public static class Application
	{
		public static event Action quitting;
		public static void OpenURL(string url) => Console.WriteLine(url);
		public static void Quit() => quitting?.Invoke();
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => Console.WriteLine(key + " = " + (ints[key] = value));
	}

	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
	public class SerializeFieldAttribute : Attribute { }
}
namespace UnityEngine.UI { public class Button : MonoBehaviour { } }
namespace UnityEngine.EventSystems { }
namespace EasyRoads3D { }
