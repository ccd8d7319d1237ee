// Stand-in for the publisher's Java ad and billing SDK, the class that ADManager.calssl names. Ads are
// only recorded and printed; a rewarded video is reported to the callback it is handed. Billing answers
// unpaid through PayManager.payFalse; only a test may set paid.
using System.Collections.Generic;
using com.unity3d.player;
using UnityEngine;

namespace com.publisher.sdk
{
	public static class SDK
	{
		public static readonly List<string> calls = new List<string>();
		public static bool videoFails;
		public static bool paid;

		public static void showInsert()
		{
			Record("showInsert");
		}

		public static void more()
		{
			Record("more");
		}

		public static void showVideo(object callback)
		{
			Record("showVideo");
			Answer(callback, "onVideoShow");
			Answer(callback, videoFails ? "onVideoFailed" : "onVideoComplete");
			Answer(callback, "onVideoClose");
		}

		public static void pay(int id, float price, string item)
		{
			Record("pay " + id + " " + price + " " + item);
			UnityPlayer.UnitySendMessage("PayManager", paid ? "paySuccess" : "payFalse", id.ToString());
		}

		private static void Record(string call)
		{
			calls.Add(call);
			Debug.Log("[SDK] " + call);
		}

		private static void Answer(object callback, string method)
		{
			callback.GetType().GetMethod(method).Invoke(callback, new object[] { 0 });
		}
	}
}
