/*
 * Re-translates this object's subtree on every enable; it expects a Text component here, since
 * that text is logged before translating.
 */
using UnityEngine;

public class TranslateObject_enable : MonoBehaviour
{
    void Start()
    {

    }
    private void OnEnable()
    {
        changetext();
    }
    void changetext()
    {
        print(this.transform.GetComponent<UnityEngine.UI.Text>().text);
        LanguageManager._instance.changeTextPart(this.gameObject);
    }
    void Update()
    {

    }
}
