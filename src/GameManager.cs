using System;
using UnityEngine;

namespace ParkingGame.Gameplay
{
	/// <summary>
	/// Starts, finishes and restarts a game and tells its listeners.
	/// </summary>
	public class GameManager : MonoBehaviour
	{
		public static GameManager Instance { get; private set; }

		public event Action GameStarted;

		public event Action GameFinished;

		public event Action GameRestart;

		private void Awake()
		{
			Instance = this;
		}

		public void StartGame()
		{
			if (GameStarted != null)
			{
				GameStarted();
			}
		}

		public void FinishGame()
		{
			if (GameFinished != null)
			{
				GameFinished();
			}
		}

		public void RestartGame()
		{
			if (GameRestart != null)
			{
				GameRestart();
			}
		}
	}
}
