using System;
using UnityEngine;

/// <summary>
/// Shows the publisher SDK's adverts; calssl names the SDK's Java class.
/// </summary>
public class ADManager : MonoBehaviour
{
	public static ADManager _instance;

	public string calssl;

	public bool isJiFei;

	public bool isGuoNei;

	private GameObject privacyPanel;

	private void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void showInsert()
	{
		// The remove-ads purchase ends interstitials.
		if (PlayerPrefs.GetInt("pay_noad") == 1)
		{
			return;
		}
		callSdk("showInsert");
	}

	/// <summary>
	/// The action runs once, when the SDK reports the video complete to EditorPluginManager.
	/// </summary>
	public void showVideo(Action action)
	{
		EditorPluginManager._instance.videoReward = action;
		callSdk("showVideo", EditorPluginManager._instance);
	}

	public void more()
	{
		callSdk("more");
	}

	public void InitPanel(GameObject panel)
	{
		privacyPanel = panel;
	}

	public void yizc()
	{
		privacyPanel.SetActive(true);
	}

	private void callSdk(string method, params object[] args)
	{
		AndroidJavaClass jc = new AndroidJavaClass(calssl);
		jc.CallStatic(method, args);
	}
}
