using System;
using UnityEngine;

/// <summary>
/// The SDK's video callbacks: a complete video pays the reward that ADManager.showVideo left, a failed
/// or closed one drops it.
/// </summary>
public class EditorPluginManager : MonoBehaviour, ADCallback
{
	public static EditorPluginManager _instance;

	[HideInInspector]
	public Action videoReward;

	private void Awake()
	{
		_instance = this;
	}

	public void onVideoShow(int i)
	{
		print("==onVideoShow==" + i);
	}

	public void onVideoComplete(int i)
	{
		print("==onVideoComplete==" + i);
		Action reward = videoReward;
		videoReward = null;
		if (reward != null)
		{
			reward();
		}
	}

	public void onVideoFailed(int i)
	{
		print("==onVideoFailed==" + i);
		videoReward = null;
	}

	public void onVideoClose(int i)
	{
		print("==onVideoClose==" + i);
		videoReward = null;
	}
}
