// Stand-in for Unity's Android bridge and the Java side it reaches: AndroidJavaClass finds the stand-in
// "Java" class of this folder whose full name it is given (com.unity3d.player.UnityPlayer here stands
// for the Java class of that name) and calls it through reflection.
using System;
using UnityEngine;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		private readonly object instance;

		internal AndroidJavaObject(object instance)
		{
			this.instance = instance;
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		private readonly Type type;

		public AndroidJavaClass(string className) : base(null)
		{
			type = typeof(AndroidJavaClass).Assembly.GetType(className, true);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			type.GetMethod(methodName).Invoke(null, args);
		}

		public T GetStatic<T>(string fieldName)
		{
			object value = type.GetField(fieldName).GetValue(null);
			return value is T ? (T)value : (T)(object)new AndroidJavaObject(value);
		}
	}
}

namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		public static UnityPlayerActivity currentActivity = new UnityPlayerActivity();

		public static void UnitySendMessage(string gameObjectName, string methodName, string message)
		{
			GameObject target = GameObject.Find(gameObjectName);
			if (target != null)
				target.SendMessage(methodName, message);
		}
	}

	public class UnityPlayerActivity
	{
		// The device language from the LANG setting, in the activity's codes.
		public int getLanguageType()
		{
			string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
			switch (lang.Length < 2 ? "" : lang.Substring(0, 2))
			{
				case "zh": return 1;
				case "ja": return 2;
				case "fr": return 3;
				case "de": return 8;
				case "pt": return 9;
				case "es": return 10;
				case "tr": return 13;
				default: return 0;
			}
		}
	}
}
