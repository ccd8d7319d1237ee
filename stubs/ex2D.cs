// Stand-in for the ex2D sprite plugin's text and border sprites: nothing is drawn, only the sizes that
// scripts read and set are kept. A character is one unit wide and a line one unit high.
using System.Linq;
using UnityEngine;

public class exSpriteFont : Component
{
	public string text = "";
	public Rect boundingRect;

	public void Commit()
	{
		string[] lines = text.Split('\n');
		boundingRect = new Rect(0, 0, lines.Max(line => line.Length), text.Length == 0 ? 0 : lines.Length);
	}
}

public class exSpriteBorder : Component
{
	public float width;
	public float height;

	public void Commit()
	{
	}
}
