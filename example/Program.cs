// Does the host's part for the game's scripts: builds one scene from them, with their fields set as an
// inspector would and the UI buttons' onClick wired as a scene would, then reads typed lines:
//   press NAME      press the active object NAME (or a/b path): a UI button's onClick, else the game's Button
//   click X Y       a click at that screen point, for OnGUI
//   frames N MS     runs N frames of MS milliseconds each
//   scene NAME      makes NAME the active scene (MenuScene at the start, LoadingScene, any other)
//   print           each object's path, whether it is active and what it shows
using System;
using System.Globalization;
using IAP;
using ParkingGame.Gameplay;
using Settings;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Build();
		Host.Load(UnitySceneManager.MenuSceneName);
		Run("frames 1 20");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	public static void Build()
	{
		ADManager ads = Add<ADManager>(null, "ADManager");
		ads.calssl = "com.publisher.sdk.SDK";
		ads.isGuoNei = true;
		Add<EditorPluginManager>(null, "EditorPluginManager");
		Add<StoreManager>(null, "StoreManager");
		Add<GameSettings>(null, "GameSettings");
		GameManager game = Add<GameManager>(null, "GameManager");
		Add<PMFPS>(null, "PMFPS");
		LanguageManager language = Add<LanguageManager>(null, "LanguageManager");
		language.font = new Font { name = "ChineseFont" };

		GameObject canvas = Add<TranslateObject>(null, "Canvas").gameObject;
		Add<Text>(canvas, "DriveLabel").text = "DRIVE";
		Add<Image>(canvas, "StartImage").sprite = new Sprite { name = "btn_start" };
		Add<Image>(canvas, "BuyImage").sprite = new Sprite { name = "btn_buy" };
		UIButton(canvas, "ChangeText", language.changeText);

		PayManager pay = Add<PayManager>(null, "PayManager");
		pay.adbtn = UIButton(canvas, "RemoveAdButton", pay.click_showpay);
		pay.noadtip = Obj(canvas, "NoAdTip");
		pay.noadtip.SetActive(false);
		UIButton(pay.noadtip, "BuyNoAd", pay.clickbtn_noad);
		UIButton(pay.noadtip, "CloseNoAdTip", pay.click_colsepaytip);

		GameObject menus = Add<MenuManager>(null, "MenuManager").gameObject;
		GameObject settings = Menu(menus, "Settings");
		Command<CloseMenuCommand, Button>(settings, "SettingsBack").menuName = "Settings";
		Add<TranslateObject_enable>(settings, "SettingsTitle").gameObject.AddComponent<Text>().text = "UNLOCK";
		GameObject shop = Menu(menus, "Shop");
		shop.AddComponent<BindObjectActive>();
		Command<CloseMenuCommand, Button>(shop, "ShopBack").menuName = "Shop";
		GameObject loading = Menu(menus, "Loading");
		Command<CloseMenuCommand, Button>(loading, "LoadingBack").menuName = "Loading";
		GameObject notEnough = Menu(menus, "CommonCurrencyNotEnoughMenu");
		Command<OpenShop, Button>(notEnough, "GoToShop").menuName = "Shop";

		Add<Button>(null, "GarageVehicleSelectionButton");
		Command<OpenMenuCommand, Button>(null, "SettingsButton").menuName = "Settings";
		Command<OpenShop, Button>(null, "ShopButton").menuName = "Shop";
		Command<OpenMenuCommand, Button>(null, "BuyCar").menuName = "CommonCurrencyNotEnoughMenu";
		Command<OpenMenuCommand, Button>(null, "PlayButton").menuName = "Loading";
		Add<CalculateClicks>(null, "NextCar");
		Add<CalculateClicks>(null, "PrevCar");
		Command<PlayVideoAd, AddCurrency>(null, "GetFreeCoins");
		Add<Button>(Obj(Obj(Obj(null, "GUICommon"), "MenusCommon"), "Shop_Currency"), "BackButton");

		Init privacy = Add<Init>(null, "PrivacyPanel");
		privacy.okBtn = UIButton(privacy.gameObject, "PrivacyOK", () => privacy.gameObject.SetActive(false));
		privacy.okBtn.SetActive(false);
		YszcScripte yszc = Add<YszcScripte>(null, "Yszc");
		UIButton(yszc.gameObject, "PrivacyButton", yszc.clickMore);
		UIButton(yszc.gameObject, "MoreGames", yszc.MoreClick);
		Add<IfHasJifei>(null, "JifeiOnly");
		Add<IfHasJifei>(null, "AdFlagged").isAdFlag = true;
		Add<bingGDGameObject>(null, "AdBanner");

		HintsBox hints = Add<HintsBox>(null, "HintsBox");
		hints.hintFont = hints.gameObject.AddComponent<exSpriteFont>();
		hints.border = hints.gameObject.AddComponent<exSpriteBorder>();

		ChangeCameraDistanceRealtime rig = Add<ChangeCameraDistanceRealtime>(null, "CameraRig");
		rig.MinFPSThreshold = 30;
		rig.MaxFPSThreshold = 60;
		rig.MinDistance = 300;
		rig.MaxDistance = 1500;
		rig.SpeedFactor = 10;
		rig.MinLODBias = 0.5f;
		rig.MaxLODBias = 2;
		rig.BiasStep = 0.05f;
		rig.biasChangeEnabled = true;
		Add<Camera>(rig.gameObject, "Main Camera");
		UIButton(null, "StartGame", game.StartGame);
		UIButton(null, "FinishGame", game.FinishGame);
		UIButton(null, "RestartGame", game.RestartGame);
	}

	public static void Run(string line)
	{
		string[] words = line.Trim().Split(' ');
		string rest = line.Trim().Substring(words[0].Length).Trim();
		switch (words[0])
		{
			case "press":
				Press(rest);
				break;
			case "click":
				Host.Click(new Vector2(Number(words[1]), Number(words[2])));
				break;
			case "frames":
				for (int i = 0; i < int.Parse(words[1]); i++)
				{
					Host.Frame(Number(words[2]) / 1000f);
				}
				break;
			case "scene":
				Host.Load(rest);
				break;
			case "print":
				Print();
				break;
			default:
				Console.WriteLine("press NAME | click X Y | frames N MS | scene NAME | print");
				break;
		}
	}

	private static void Press(string name)
	{
		GameObject target = GameObject.Find(name);
		if (target == null)
		{
			Console.WriteLine("no active object " + name);
		}
		else if (target.GetComponent<UnityEngine.UI.Button>() is UnityEngine.UI.Button uiButton)
		{
			uiButton.onClick.Invoke();
		}
		else
		{
			target.SendMessage("OnMouseDown");
		}
	}

	private static void Print()
	{
		foreach (GameObject go in Host.Objects)
		{
			string line = go.name;
			for (Transform parent = go.transform.parent; parent != null; parent = parent.parent)
			{
				line = parent.name + "/" + line;
			}
			line += go.activeInHierarchy ? " active" : " inactive";
			if (go.GetComponent<Text>() is Text text)
				line += " text=" + text.text;
			if (go.GetComponent<Image>() is Image image)
				line += " sprite=" + image.sprite.name + " width=" + image.sprite.textureRect.width;
			if (go.GetComponent<Camera>() is Camera camera)
				line += " farClipPlane=" + camera.farClipPlane + " lodBias=" + QualitySettings.lodBias;
			if (go.GetComponent<exSpriteBorder>() is exSpriteBorder border)
				line += " border=" + border.width + "x" + border.height;
			Console.WriteLine(line);
		}
		Console.WriteLine("coins=" + StoreManager.Instance.CurrencyCount + " pay_noad=" + PlayerPrefs.GetInt("pay_noad") + " CurrentHint=" + GameSettings.Instance.CurrentHint);
	}

	private static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	private static GameObject Obj(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
		{
			go.transform.parent = parent.transform;
		}
		return go;
	}

	private static T Add<T>(GameObject parent, string name) where T : Component, new()
	{
		return Obj(parent, name).AddComponent<T>();
	}

	private static T Command<T, TButton>(GameObject parent, string name) where T : ButtonCommand, new() where TButton : Button, new()
	{
		return Add<TButton>(parent, name).gameObject.AddComponent<T>();
	}

	private static GameObject Menu(GameObject parent, string name)
	{
		GameObject menu = Add<MenuWindow>(parent, name).gameObject;
		menu.SetActive(false);
		return menu;
	}

	private static GameObject UIButton(GameObject parent, string name, UnityAction onClick)
	{
		GameObject button = Add<UnityEngine.UI.Button>(parent, name).gameObject;
		button.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(onClick);
		return button;
	}
}
