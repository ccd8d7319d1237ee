/*
 * Shows the shared remove-ads button while this object is enabled, unless already bought, and
 * hides it when disabled.
 */
using UnityEngine;

public class BindObjectActive : MonoBehaviour
{
	private void OnEnable()
	{
		PayManager._instance.showRemoveAdBt();
	}
	private void OnDisable()
	{
		PayManager._instance.hideRemoveAdBt();
	}
}
