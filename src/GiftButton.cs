/*
 * Makes the button image blink while the object is active. OnEnable toggles between two sprites
 * every half second, and OnDisable cancels this so that enabling it again doesn't stack repeats.
 */
using UnityEngine;
using UnityEngine.UI;

public class GiftButton : MonoBehaviour
{
    public Image buttonImage;
    public Sprite buttonSprite1;
    public Sprite buttonSprite2;

    void ButtonImageSwitch()
    {
        if (buttonImage.sprite== buttonSprite1) {
            buttonImage.sprite = buttonSprite2;
        }
        else{
            buttonImage.sprite = buttonSprite1;
        }
    }

    void OnEnable ()
    {
        InvokeRepeating("ButtonImageSwitch", .5f, .5f);
    }

    void OnDisable()
    {
        CancelInvoke("ButtonImageSwitch");
    }
}
