/*
 * Static translation table for UI labels, looked up by LanguageManager.getLanguageText.
 */
using UnityEngine;

public class LanguageConfig
{
	/// <summary>
	/// Each row has three columns: "1.0" at index 0, the Chinese text at index 1 and the English
	/// text at index 2. Columns are indexed by getLanguageType's result. Lookups match the English
	/// column and stop at the first matching row, so duplicate Chinese entries with different
	/// English do not clash. The last six rows repeat earlier English labels upper-cased at static
	/// initialization, so all-caps labels also translate.
	/// </summary>
	public static string[,] languageArray =
	{
		{
			"1.0",
			"公用载重汽车 ",
			"UTILITY TRUCK"
		},
		{
			"1.0",
			"小型货车",
			"SMALL VAN"
		},
		{
			"1.0",
			"货车",
			"FREIGHT TRUCK"
		},
		{
			"1.0",
			"摇篮升降机",
			"CRADLE LIFTER"
		},
		{
			"1.0",
			"叉形起重机",
			"FORK LIFT"
		},
		{
			"1.0",
			"维修车",
			"MAINTENANCE VAN"
		},
		{
			"1.0",
			"货车",
			"GOODS TRUCK"
		},
		{
			"1.0",
			"童车",
			"BUGGY"
		},
		{
			"1.0",
			"小型叉车",
			"SMALL FORK LIFT"
		},
		{
			"1.0",
			"双车",
			"DOUBLE TRUCK"
		},
		{
			"1.0",
			"防御者",
			"DEFENDER"
		},
		{
			"1.0",
			"公共汽车",
			"BUS"
		},
		{
			"1.0",
			"幽灵的卡车",
			"SPECTER TRUCK"
		},
		{
			"1.0",
			"复苏的平板车",
			"RECOVERY FLATBED"
		},
		{
			"1.0",
			"运输汽车",
			"CAR TRANSPORT"
		},
		{
			"1.0",
			"MB520型车",
			"MB520"
		},
		{
			"1.0",
			"厢式送货车",
			"DELIVERY VAN"
		},
		{
			"1.0",
			"已拥有",
			"OWNED"
		},
		{
			"1.0",
			"驾驶",
			"DRIVE"
		},
		{
			"1.0",
			"解锁",
			"UNLOCK"
		},
		{
			"1.0",
			"再来一次！",
			"Have another go!"
		},
		{
			"1.0",
			"回放可用！",
			"Rewind available!"
		},
		{
			"1.0",
			"想倒带吗？",
			"Want to rewind?"
		},
		{
			"1.0",
			"撞车！",
			"Crash!"
		},
		{
			"1.0",
			"没时间了！",
			"Out of time!"
		},
		{
			"1.0",
			"走！",
			"GO!"
		},
		{
			"1.0",
			"再来一次！",
			"Have another go!".ToUpper()
		},
		{
			"1.0",
			"回放可用！",
			"Rewind available!".ToUpper()
		},
		{
			"1.0",
			"想倒带吗？",
			"Want to rewind?".ToUpper()
		},
		{
			"1.0",
			"撞车！",
			"Crash!".ToUpper()
		},
		{
			"1.0",
			"没时间了！",
			"Out of time!".ToUpper()
		},
		{
			"1.0",
			"走！",
			"GO!".ToUpper()
		}
	};

	/// <summary>
	/// Read by the same row index as languageArray, only in getLanguageText's branch for type 3
	/// when changeType is not 2.
	/// </summary>
	public static string[] arlarr = new string[0];
}
