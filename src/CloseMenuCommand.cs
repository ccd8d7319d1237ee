/*
 * Closes the menu named by menuName when the button is pressed, but only if it exists, is not
 * animating and is not inactive; closing Settings also reactivates the vehicle selection button,
 * then showInsert is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class CloseMenuCommand : ButtonCommand
{
    public string menuName;

    private MenuWindow menu;
    /// <summary>
    /// Resolves the menu by name on first use and caches it; a null lookup is retried on later
    /// access.
    /// </summary>
    private MenuWindow Menu
    {
        get
        {
            if (menu == null)
            {
                menu = MenuManager.Instance.GetMenu(menuName);
            }
            return menu;
        }
    }

    protected override void HandlePressed(Button button)
    {
        base.HandlePressed(button);

        if (Menu != null)
        {
            if (!Menu.IsAnimating && Menu.CurrentMenuState != MenuState.Inactive)
            {
                MenuManager.Instance.CloseMenu(menuName);
                if (menuName == "Settings")
                    OpenMenuCommand.vehicleSelectionButton.SetActive(true);
                ADManager._instance.showInsert();
            }
        }
    }
}
