using UnityEngine;

public static class UnitySceneManager
{
	public const string LoadingSceneName = "LoadingScene";

	public const string MenuSceneName = "MenuScene";

	public static string CurrentSceneName
	{
		get { return Application.loadedLevelName; }
	}
}
