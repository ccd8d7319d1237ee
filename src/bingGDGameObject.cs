/*
 * Deactivates this object at start when pay_noad is 1, the flag PayManager sets after remove-ads.
 */
using UnityEngine;

public class bingGDGameObject : MonoBehaviour
{
    void Start()
    {
		int hasNoad = PlayerPrefs.GetInt("pay_noad");
		if (hasNoad == 1)
        {
			this.gameObject.active = false;
        }
		print("==haspaynoad=="+hasNoad);
    }
}
