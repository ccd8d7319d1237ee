using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The loading screen's hints for each game mode.
/// </summary>
public class HintsDataManager
{
	private readonly Dictionary<GameMode, string[]> hints = new Dictionary<GameMode, string[]>
	{
		{ GameMode.Template, new[] { "Use the mirrors before you reverse.", "Park inside the lines to finish the level.", "Slow down near other cars." } },
		{ GameMode.Sandbox, new[] { "Drive anywhere you like in the city.", "Try every vehicle in the garage.", "Watch the clock in timed levels." } }
	};

	public HintData GetRandomHint(GameMode mode)
	{
		string[] modeHints = hints[mode];
		int index = Random.Range(0, modeHints.Length);
		return new HintData { index = index, text = modeHints[index] };
	}
}
