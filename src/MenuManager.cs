using System;
using UnityEngine;

/// <summary>
/// Opens and closes the menus below its object by their objects' names.
/// </summary>
public class MenuManager : MonoBehaviour
{
	public static MenuManager Instance { get; private set; }

	public event Action<MenuWindow> MenuOpened;

	private MenuWindow[] menus;

	private void Awake()
	{
		Instance = this;
		menus = GetComponentsInChildren<MenuWindow>(true);
	}

	public MenuWindow GetMenu(string menuName)
	{
		foreach (MenuWindow menu in menus)
		{
			if (menu.name == menuName)
			{
				return menu;
			}
		}
		return null;
	}

	public void OpenMenu(string menuName, bool animated)
	{
		MenuWindow menu = GetMenu(menuName);
		menu.Open(animated);
		if (MenuOpened != null)
		{
			MenuOpened(menu);
		}
	}

	public void CloseMenu(string menuName)
	{
		GetMenu(menuName).Close();
	}
}
