namespace Settings
{
	[System.Serializable]
	public class LevelSettings
	{
		public GameMode GameMode;
	}
}
