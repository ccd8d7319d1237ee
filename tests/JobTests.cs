/*
 * These tests drive a menu scene through text commands given to Program.Run: presses of named
 * objects, runs of frames, screen clicks and scene loads. Assertions then read the scene and the
 * SDK's recorded call list. Start rebuilds the shared state before each test: the LANG variable,
 * Host, the pay manager singleton and the loaded menu scene. The tests share static state, so they
 * only work when run one at a time, as the assembly attribute requires.
 */
using System;
using System.Linq;
using com.publisher.sdk;
using IAP;
using Settings;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the example's scene afresh in the engine stand-in's one world and drives it with
// the example's own typed lines.
public class JobTests
{
	/// <summary>
	/// The beforeStart hook runs after the scene loads but before the first frames. Flags set there
	/// are already in place when the scene's objects first update.
	/// </summary>
	private static void Start(string lang = "en_US.UTF-8", Action beforeStart = null)
	{
		Environment.SetEnvironmentVariable("LANG", lang);
		Host.Reset();
		// Clearing the static keeps a previous test's pay manager from carrying into this test.
		PayManager._instance = null;
		Program.Build();
		Host.Load(UnitySceneManager.MenuSceneName);
		if (beforeStart != null)
			beforeStart();
		Program.Run("frames 1 20");
	}

	/// <summary>
	/// Counts the interstitial requests the SDK has recorded, so a test can compare counts before
	/// and after an action.
	/// </summary>
	private static int Inserts
	{
		get { return SDK.calls.Count(call => call == "showInsert"); }
	}

	private static bool Active(string name)
	{
		return GameObject.Find(name) != null;
	}

	private static float Far
	{
		get { return GameObject.Find("CameraRig/Main Camera").GetComponent<Camera>().farClipPlane; }
	}

	[Fact]
	public void SettingsOpensAndClosesOnlyOnceItStoppedAnimating()
	{
		Start();
		Program.Run("press SettingsButton");
		Assert.True(Active("Settings"));
		Assert.False(Active("GarageVehicleSelectionButton"));
		Assert.Equal(1, Inserts);

		GameObject back = GameObject.Find("Settings/SettingsBack");
		// This press comes right after opening, while the menu is still animating, so the menu
		// stays open.
		Program.Run("press Settings/SettingsBack");
		Assert.True(Active("Settings"));
		Assert.Equal(1, Inserts);

		// As the privacy test's timing shows, "frames N M" runs N frames of M milliseconds. Here
		// 30 × 20 ms = 600 ms lets the animation finish.
		Program.Run("frames 30 20");
		Program.Run("press Settings/SettingsBack");
		Assert.False(Active("Settings"));
		Assert.True(Active("GarageVehicleSelectionButton"));
		Assert.Equal(2, Inserts);

		back.SendMessage("OnMouseDown");
		Assert.Equal(2, Inserts);
	}

	[Fact]
	public void OpenShopClosesTheNotEnoughMenu()
	{
		Start();
		Program.Run("press BuyCar");
		Program.Run("press CommonCurrencyNotEnoughMenu/GoToShop");
		Assert.False(Active("CommonCurrencyNotEnoughMenu"));
		Assert.True(Active("Shop"));
		Assert.Equal(2, Inserts);
	}

	[Fact]
	public void EveryFifthCountedPressShowsAnInterstitial()
	{
		Start();
		// Where is lazy, and ToArray enumerates it from 0 to 9. The presses therefore happen in
		// order, alternating Next and Prev, and each index whose press raised the count is kept.
		var pressesWithAd = Enumerable.Range(0, 10).Where(i =>
		{
			int before = Inserts;
			Program.Run(i % 2 == 0 ? "press NextCar" : "press PrevCar");
			return Inserts > before;
		}).ToArray();
		Assert.Equal(2, pressesWithAd.Length);
		Assert.Equal(5, pressesWithAd[1] - pressesWithAd[0]);
	}

	[Fact]
	public void CompleteVideoAddsCoinsAndFailedOneNothing()
	{
		Start();
		Program.Run("press GetFreeCoins");
		Assert.Equal(1000, StoreManager.Instance.CurrencyCount);
		// After a failed video the currency stays at the 1000 earned from the completed one.
		SDK.videoFails = true;
		Program.Run("press GetFreeCoins");
		Assert.Equal(1000, StoreManager.Instance.CurrencyCount);
	}

	[Fact]
	public void UnpaidRemoveAdsChangesNothing()
	{
		Start();
		Assert.False(Active("Canvas/RemoveAdButton"));
		Program.Run("press ShopButton");
		Program.Run("press RemoveAdButton");
		Assert.True(Active("Canvas/NoAdTip"));
		Program.Run("press NoAdTip/CloseNoAdTip");
		Assert.False(Active("Canvas/NoAdTip"));

		Program.Run("press RemoveAdButton");
		Program.Run("press NoAdTip/BuyNoAd");
		// SDK.paid is still false, so the purchase is requested but not granted. The flag stays 0
		// and interstitials still show.
		Assert.Contains("pay 0 2.99 Remove advertising", SDK.calls);
		Assert.True(Active("Canvas/NoAdTip"));
		Assert.Equal(0, PlayerPrefs.GetInt("pay_noad"));
		int before = Inserts;
		ADManager._instance.showInsert();
		Assert.Equal(before + 1, Inserts);

		// The remove-ads button is hidden again once the shop has finished animating and is
		// closed.
		Program.Run("frames 30 20");
		Program.Run("press Shop/ShopBack");
		Assert.False(Active("Canvas/RemoveAdButton"));
	}

	[Fact]
	public void PaidRemoveAdsEndsAdverts()
	{
		Start();
		Program.Run("press ShopButton");
		Program.Run("press RemoveAdButton");
		// Setting this before BuyNoAd makes the SDK report the payment as made.
		SDK.paid = true;
		Program.Run("press NoAdTip/BuyNoAd");
		Assert.False(Active("Canvas/RemoveAdButton"));
		Assert.False(Active("Canvas/NoAdTip"));
		Assert.Equal(1, PlayerPrefs.GetInt("pay_noad"));

		int before = Inserts;
		ADManager._instance.showInsert();
		Assert.Equal(before, Inserts);
		Program.Run("frames 30 20");
		Program.Run("press Shop/ShopBack");
		Program.Run("press ShopButton");
		Assert.False(Active("Canvas/RemoveAdButton"));
		// A banner object added after ads were removed can no longer be found by name after one
		// frame.
		new GameObject("Banner").AddComponent<bingGDGameObject>();
		Program.Run("frames 1 20");
		Assert.False(Active("Banner"));
	}

	[Fact]
	public void OrdersAddCoinsOrRemoveAds()
	{
		Start();
		Program.Run("press GetFreeCoins");
		PayManager._instance.orderSuccess("1");
		// Currency goes from 1000 to 26000, so order "1" adds 25000. Order "5" sets the no-ads
		// flag and leaves the currency unchanged.
		Assert.Equal(26000, StoreManager.Instance.CurrencyCount);
		PayManager._instance.orderSuccess("5");
		Assert.Equal(1, PlayerPrefs.GetInt("pay_noad"));
		Assert.Equal(26000, StoreManager.Instance.CurrencyCount);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void PublisherFlagsKeepOrHideTheirObjects(bool guoNei)
	{
		Start(beforeStart: () =>
		{
			ADManager._instance.isGuoNei = guoNei;
			ADManager._instance.isJiFei = !guoNei;
		});
		// With guoNei set, Yszc is kept and JifeiOnly is hidden, and the other way round when it
		// is clear. AdFlagged stays in both cases.
		Assert.Equal(guoNei, Active("Yszc"));
		Assert.Equal(!guoNei, Active("JifeiOnly"));
		Assert.True(Active("AdFlagged"));
		if (guoNei)
		{
			Program.Run("press Yszc/MoreGames");
			Assert.Contains("more", SDK.calls);
		}
	}

	[Fact]
	public void PrivacyPanelShowsItsOkButtonTwoSecondsLater()
	{
		Start();
		Assert.False(Active("PrivacyPanel"));
		// The loop runs twice to check that reopening the panel starts the delay again.
		for (int shown = 0; shown < 2; shown++)
		{
			Program.Run("press Yszc/PrivacyButton");
			Assert.True(Active("PrivacyPanel"));
			// 95 × 20 ms = 1900 ms, which is under two seconds. Ten more frames bring it to 2100
			// ms.
			Program.Run("frames 95 20");
			Assert.False(Active("PrivacyPanel/PrivacyOK"));
			Program.Run("frames 10 20");
			GameObject ok = GameObject.Find("PrivacyPanel/PrivacyOK");
			Assert.NotNull(ok);
			Program.Run("press PrivacyPanel/PrivacyOK");
			Assert.False(Active("PrivacyPanel"));
			// The OK button itself is deactivated, not only its panel, so the next opening hides
			// it until the delay passes again.
			Assert.False(ok.activeSelf);
		}
	}

	[Fact]
	public void ChineseDeviceGetsTranslatedTextsFontAndSprites()
	{
		Start("zh_CN.UTF-8");
		Text drive = GameObject.Find("Canvas/DriveLabel").GetComponent<Text>();
		Assert.Equal("驾驶", drive.text);
		Assert.Same(LanguageManager._instance.font, drive.font);

		Program.Run("press SettingsButton");
		Assert.Equal("解锁", GameObject.Find("Settings/SettingsTitle").GetComponent<Text>().text);

		drive.text = "DRIVE";
		// Pressing ChangeText applies the translation again after the label was set back to
		// English.
		Program.Run("press ChangeText");
		Assert.Equal("驾驶", drive.text);
	}

	[Fact]
	public void SpritesOfEveryLanguageFolderAreSwappedIn()
	{
		Start("zh_CN.UTF-8");
		Assert.Equal(64, GameObject.Find("Canvas/StartImage").GetComponent<Image>().sprite.textureRect.width);
		Assert.Equal(48, GameObject.Find("Canvas/BuyImage").GetComponent<Image>().sprite.textureRect.width);
	}

	[Fact]
	public void EnglishDeviceKeepsEnglishTexts()
	{
		Start();
		Assert.Equal("DRIVE", GameObject.Find("Canvas/DriveLabel").GetComponent<Text>().text);
	}

	[Fact]
	public void SlowFramesPullTheCameraIn()
	{
		Start();
		// At 50 ms frames (20 fps), the far plane drops to 800 and the LOD bias to 0.5.
		Program.Run("frames 30 50");
		Assert.Equal(800, Far);
		Assert.Equal(0.5f, QualitySettings.lodBias);
	}

	[Fact]
	public void CameraHoldsBetweenThresholdsGrowsWhenFastAndPausesWhenFinished()
	{
		Start();
		// At 25 ms frames (40 fps) the far plane holds at 1000. At 10 ms frames (100 fps) it
		// grows, but it stays under 1500 after 60 frames.
		Program.Run("frames 100 25");
		Assert.Equal(1000, Far);
		Program.Run("frames 60 10");
		Assert.InRange(Far, 1001, 1499);
		Assert.True(QualitySettings.lodBias > 1);

		Program.Run("press FinishGame");
		float far = Far;
		Program.Run("frames 100 10");
		Assert.Equal(far, Far);

		Program.Run("press RestartGame");
		// 40 frames of 10 ms after the restart still leave the far plane unchanged. It grows only
		// within the next 20 frames.
		Program.Run("frames 40 10");
		Assert.Equal(far, Far);
		Program.Run("frames 20 10");
		Assert.True(Far > far);
	}

	[Fact]
	public void LoadingHintsHideInTheLoadingSceneAndStartBlankElsewhere()
	{
		Start();
		Program.Run("scene LoadingScene");
		Program.Run("press PlayButton");
		Assert.False(Active("HintsBox"));

		// -1 means no hint is chosen. In Garage, the first PlayButton press shows a 300 × 150 box
		// without choosing one, and the second press chooses index 0 to 2.
		GameSettings.Instance.CurrentHint = -1;
		Program.Run("scene Garage");
		Program.Run("press PlayButton");
		exSpriteBorder border = GameObject.Find("HintsBox").GetComponent<exSpriteBorder>();
		Assert.Equal(300, border.width);
		Assert.Equal(150, border.height);
		Assert.Equal(-1, GameSettings.Instance.CurrentHint);

		Program.Run("press PlayButton");
		Assert.InRange(GameSettings.Instance.CurrentHint, 0, 2);
	}

	[Fact]
	public void NextButtonAndMenuScenePickAHint()
	{
		Start();
		GameSettings.Instance.CurrentHint = -1;
		Program.Run("press PlayButton");
		Assert.InRange(GameSettings.Instance.CurrentHint, 0, 2);
		GameObject box = GameObject.Find("HintsBox");
		string hint = box.GetComponent<exSpriteFont>().text;
		Assert.NotEmpty(hint);
		// The width is 10 per character plus 300, so a 12-character hint gives 420.
		Assert.Equal(hint.Length * 10 + 300, box.GetComponent<exSpriteBorder>().width);

		GameSettings.Instance.CurrentHint = -1;
		// A click at (500, 500) leaves the hint unchosen, while a click at (50, 50) chooses one.
		Program.Run("click 500 500");
		Assert.Equal(-1, GameSettings.Instance.CurrentHint);
		Program.Run("click 50 50");
		Assert.InRange(GameSettings.Instance.CurrentHint, 0, 2);
	}

	[Fact]
	public void DeclarationsServeTheirCallers()
	{
		Assert.True(typeof(ADCallback).IsAssignableFrom(typeof(EditorPluginManager)));
		Assert.Equal(typeof(AdAction<GameObjectAnimationPMGUI, int>), typeof(IInteractiveIcon).GetEvent("IconHideEvent").EventHandlerType);
		Assert.Contains("\n", MiscTexts.levelEndZoneWarning);
	}
}
