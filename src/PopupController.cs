/*
 * Static access point that hides the popup through its UIController.
 */
using UnityEngine;

public class PopupController : MonoBehaviour
{
    public static PopupController instance;
    public UIController popup;

    void Awake()
    {
        instance = this;
    }

    public void HidePopup()
    {
        popup.HidePanel();
    }
}
