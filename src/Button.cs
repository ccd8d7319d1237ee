using UnityEngine;

/// <summary>
/// A pressable button: each press runs OnButtonDown, which hands this button to the ButtonCommands on
/// the same object.
/// </summary>
public class Button : MonoBehaviour
{
	private void OnMouseDown()
	{
		OnButtonDown();
	}

	protected virtual void OnButtonDown()
	{
		gameObject.SendMessage("HandlePressed", this);
	}
}
