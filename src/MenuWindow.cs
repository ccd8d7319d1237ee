using UnityEngine;

/// <summary>
/// A menu shown and hidden with its object; it animates for openTime seconds after an animated open.
/// </summary>
public class MenuWindow : MonoBehaviour
{
	public float openTime = 0.5f;

	public MenuState CurrentMenuState { get; private set; }

	public bool IsAnimating
	{
		get { return CurrentMenuState == MenuState.Opening; }
	}

	private void Awake()
	{
		CurrentMenuState = MenuState.Active;
	}

	public void Open(bool animated)
	{
		gameObject.SetActive(true);
		CurrentMenuState = animated ? MenuState.Opening : MenuState.Active;
		if (animated)
		{
			Invoke("Opened", openTime);
		}
	}

	public void Close()
	{
		CurrentMenuState = MenuState.Inactive;
		gameObject.SetActive(false);
	}

	private void Opened()
	{
		if (CurrentMenuState == MenuState.Opening)
		{
			CurrentMenuState = MenuState.Active;
		}
	}
}
