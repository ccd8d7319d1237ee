/*
 * Fixed Chinese player-facing strings for an away reminder, a city-exit warning and social
 * sharing.
 */
using UnityEngine;

public static class MiscTexts
{
public static readonly string localNotificationAwayMessage = "嘿，司机，我们有段时间没在城里见到你了。车轮上积满了灰尘——快转一转就好了!";

/// <summary>
/// The \n breaks the warning into two lines.
/// </summary>
public static readonly string levelEndZoneWarning = "你正在离开这座城市！\n调转方向盘";

public static readonly string socialShareMessage = "我是停车之神!你可能也是，通过这个超棒的停车模拟器游戏的考验并尝试超越我吧!";

public static readonly string socialMailTitle = "我是停车之神!";
}
