/*
 * Decides at start whether this object stays active: always when ADManager's isJiFei is true,
 * otherwise only when isAdFlag is set.
 */
using UnityEngine;

public class IfHasJifei : MonoBehaviour
{
    public bool isAdFlag;
    private void Start()
    {
        if (ADManager._instance.isJiFei == true)
        {
            this.gameObject.SetActive(true);
        }
        else
        {
            if (isAdFlag == true)
            {
                this.gameObject.SetActive(true);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }

    }
}
