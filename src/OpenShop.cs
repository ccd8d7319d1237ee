/*
 * A button command that closes the currency-shortage menu, opens the menu named in menuName, finds
 * the shop back button and keeps it, then shows an insert ad.
 */
using UnityEngine;

public class OpenShop : ButtonCommand
{
	protected override void HandlePressed(Button button)
	{
		base.HandlePressed(button);
		MenuManager.Instance.CloseMenu("CommonCurrencyNotEnoughMenu");
		MenuManager.Instance.OpenMenu(this.menuName, true);
		// The scene search runs only while nothing is cached, so later presses reuse the found
		// object.
		if (this.backBtn == null)
		{
			this.backBtn = GameObject.Find("GUICommon/MenusCommon/Shop_Currency/BackButton");
		}
		ADManager._instance.showInsert();
	}

	private void DelayShowBackBtn()
	{
		this.backBtn.SetActive(true);
	}

	private GameObject backBtn;

	public string menuName;
}
