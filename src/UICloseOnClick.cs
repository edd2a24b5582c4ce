/*
 * Destroys its popup when the popup itself or a child named ButtonClose is clicked, then notifies
 * closeCallBack.
 */
using UnityEngine;

public class UICloseOnClick : MonoBehaviour
{
    public delegate void OnClosed();
    public OnClosed closeCallBack;
    // Use this for initialization
    void Start ()
    {
        UIEventListener.Get(this.gameObject).onClick = SelfClicked;
        Transform tButtonClose = transform.FindChild("ButtonClose");
        if(tButtonClose != null)
        {
            UIButton button = tButtonClose.GetComponent<UIButton>();
            if(button == null)
            {
                // A UIButton is added if missing, so the close child always reaches SelfClicked.
                button = tButtonClose.gameObject.AddComponent<UIButton>();
            }
            button.onClick.Add(new EventDelegate(clickButton));
        }
	}

    void clickButton()
    {
        SelfClicked(null);
    }

    void SelfClicked(GameObject go)
    {
        if (transform.parent != null)
        {
            // The parent is destroyed when one exists, taking this object with it.
            // DestroyImmediate removes it at once, and the callback runs only afterwards.
            DestroyImmediate(transform.parent.gameObject);
        }
        else
        {
            DestroyImmediate(gameObject);
        }

        if (closeCallBack != null)
            closeCallBack();
    }
	
}
