using UnityEngine;

/// <summary>
/// What a press does: the Button on the same object calls HandlePressed on each press.
/// </summary>
public class ButtonCommand : MonoBehaviour
{
	protected virtual void HandlePressed(Button button)
	{
	}
}
