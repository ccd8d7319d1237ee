/*
 * Button handlers forwarding to ADManager's yizc and more; at start the object deactivates itself
 * when isGuoNei is false.
 */
using UnityEngine;

public class YszcScripte : MonoBehaviour
{
    void Start()
    {
        if(!ADManager._instance.isGuoNei)
        {
            this.gameObject.SetActive(false);
        }
    }
 
    public void clickMore() {
        ADManager._instance.yizc();
    }
    public void MoreClick() {
        //前往更多游戏
        ADManager._instance.more();
    }
}
