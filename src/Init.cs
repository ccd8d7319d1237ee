/*
 * Hands its game object to the ad manager as a panel, starts it hidden and kept across scene
 * loads, and shows the OK button two seconds after each enable.
 */
using System;
using UnityEngine;

public class Init : MonoBehaviour
{
	private void Awake()
	{
		ADManager._instance.InitPanel(base.gameObject);
		base.gameObject.SetActive(false);
		UnityEngine.Object.DontDestroyOnLoad(base.transform);
	}

	private void OnEnable()
	{
		base.Invoke("ShowBtn", 2f);
	}

	private void ShowBtn()
	{
		this.okBtn.SetActive(true);
	}

	private void OnDisable()
	{
		// Hiding the button on disable lets the two-second delay apply again on the next enable.
		this.okBtn.SetActive(false);
	}

	public GameObject okBtn;
}
