using UnityEngine;
using System;

public class HintsBox : MonoBehaviour {

    [System.NonSerialized]
    private CorneredElement corneredElement;

    private CorneredElement CorneredElement {
        get {
            if (corneredElement == null) {
                corneredElement = GetComponent<CorneredElement>();
            }
            return corneredElement;
        }
    }
    public TextDisplayMode displayMode;
	
    public exSpriteBorder border;
	public exSpriteFont hintFont;
    public Vector2 bubblePaddingSize = new Vector2(300, 150);


    private int loadingScreenCounter = 0;
    private HintsDataManager hintDataManager;
	/// <summary>
	/// Creates the hint source and subscribes to menu openings; OnDestroy removes this subscription
	/// so the menu manager stops calling a destroyed box.
	/// </summary>
	void Awake (){
		hintDataManager = new HintsDataManager();
        MenuManager.Instance.MenuOpened += HandleMenuManagerInstanceMenuOpen;

    }

    /// <summary>
    /// Draws a 200 by 200 button at the screen's top-left on each GUI pass; clicking it shows a new
    /// random hint.
    /// </summary>
    private void OnGUI() {
        if(GUI.Button(new Rect(0, 0, 200,200),"NEXT")) {
            ChangeHintToRandom();
        }
    }
    private void OnDestroy()
    {
        MenuManager.Instance.MenuOpened -= HandleMenuManagerInstanceMenuOpen;
    }
    /// <summary>
    /// Reacts only to the menu named "Loading": hides the box inside the loading scene, otherwise
    /// shows it and sets its text.
    /// </summary>
    private void HandleMenuManagerInstanceMenuOpen(MenuWindow menu)
	{
        if (menu.name == "Loading")
        {
            if (UnitySceneManager.CurrentSceneName == UnitySceneManager.LoadingSceneName)
            {
                if(this.gameObject.activeInHierarchy)
                    this.gameObject.SetActive(false);
            }
            else
            {
                if (!this.gameObject.activeInHierarchy)
                    this.gameObject.SetActive(true);
                // The first Loading open outside the menu scene leaves the bubble empty; later
                // ones, or any in the menu scene, get a random hint.
                if (loadingScreenCounter > 0 || UnitySceneManager.CurrentSceneName == UnitySceneManager.MenuSceneName)
                {
                    ChangeHintToRandom();
                }
                else
                {
                    hintFont.text = string.Empty;
                    UpdateVisuals();
                }
                loadingScreenCounter++;
            }
        }
    }
    private void ChangeHintToRandom()
    {
        var hintData = hintDataManager.GetRandomHint(Settings.GameSettings.Instance.levelSettings.GameMode);
        // Records the chosen hint's index in the global settings.
        Settings.GameSettings.Instance.CurrentHint = hintData.index;
        hintFont.text = hintData.text;
        
        UpdateVisuals();
    }
    private void UpdateVisuals() {
        // Commit comes first so boundingRect matches the new text; a width of 20 gives 20 * 10 +
        // 300 = 500.
        hintFont.Commit();
        border.width = hintFont.boundingRect.width * 10f + bubblePaddingSize.x;
        border.height = hintFont.boundingRect.height * 10f + bubblePaddingSize.y;
        border.Commit();
    }
}
