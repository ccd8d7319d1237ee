/*
 * Pressing the button opens the named menu, hides the garage vehicle selection button for
 * Settings, caches the back button and shows an ad.
 */
using UnityEngine;

public class OpenMenuCommand : ButtonCommand {

    public static GameObject vehicleSelectionButton;
    GameObject backBtn;
    public string menuName;

    protected override void HandlePressed(Button button)
    {
        base.HandlePressed(button);
        MenuManager.Instance.OpenMenu(this.menuName, true);

        if (menuName == "Settings")
        {
            print("=openmenu=");
            vehicleSelectionButton = GameObject.Find("GarageVehicleSelectionButton");
            vehicleSelectionButton.SetActive(false);
        }

        // The back button is looked up only until a reference is held.
        if (!backBtn)
        {
            backBtn = GameObject.Find("GUICommon/MenusCommon/Shop_Currency/BackButton");
        }
   
        ADManager._instance.showInsert();
    }
    /// <summary>
    /// Depends on backBtn having been found by an earlier press.
    /// </summary>
    void DelayShowBackBtn()
    {
        backBtn.SetActive(true);
    }

}
