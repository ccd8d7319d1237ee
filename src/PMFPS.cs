using UnityEngine;

namespace ParkingGame.Gameplay
{
	/// <summary>
	/// Frames per second, measured from the frame times over windows of measureTime seconds.
	/// </summary>
	public class PMFPS : MonoBehaviour
	{
		public static PMFPS Instance { get; private set; }

		public float measureTime = 0.25f;

		public float Fps { get; private set; }

		private float elapsed;

		private int frames;

		private void Awake()
		{
			Instance = this;
		}

		public void Reset()
		{
			elapsed = 0;
			frames = 0;
		}

		private void Update()
		{
			elapsed += Time.deltaTime;
			frames++;
			if (elapsed >= measureTime)
			{
				Fps = frames / elapsed;
				Reset();
			}
		}
	}
}
