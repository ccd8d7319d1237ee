/*
 * Keeps one static press count shared by all instances and shows an insert ad on every fifth
 * press, e.g. presses 5, 10 and 15.
 */
using UnityEngine;

public class CalculateClicks : Button
{
	protected override void OnButtonDown()
	{
		base.OnButtonDown();
		CalculateClicks.clicks++;
		if (CalculateClicks.clicks % 5 == 0)
		{
			ADManager._instance.showInsert();
		}
    }

	private static int clicks;
}
