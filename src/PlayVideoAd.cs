/*
 * On press, asks the ad manager to play a video ad, passing a callback that raises the store's
 * currency count by 1000.
 */
using System;
using IAP;
using UnityEngine;

public class PlayVideoAd : ButtonCommand
{
	protected override void HandlePressed(Button button)
	{
		base.HandlePressed(button);
		ADManager._instance.showVideo(delegate ()
		{
			StoreManager.Instance.SetCurrencyCount(StoreManager.Instance.CurrencyCount + 1000);
		});
	}

	private static Action pr;
}
