/*
 * Translates this object's subtree once, in Start, through LanguageManager.changeTextPart.
 */
using UnityEngine;

public class TranslateObject : MonoBehaviour
{
    void Start()
    {
        LanguageManager._instance.changeTextPart(this.gameObject);
    }
    private void OnEnable()
    {

    }

    void Update()
    {

    }
}
