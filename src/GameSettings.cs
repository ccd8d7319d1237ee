using UnityEngine;

namespace Settings
{
	public class GameSettings : MonoBehaviour
	{
		public static GameSettings Instance { get; private set; }

		public LevelSettings levelSettings = new LevelSettings();

		/// <summary>
		/// The index of the hint the loading screen shows.
		/// </summary>
		public int CurrentHint;

		private void Awake()
		{
			Instance = this;
		}
	}
}
