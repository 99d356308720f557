/*
 * Increments the shared static cookie counter that LuL displays each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cookies : MonoBehaviour
{
    public GameObject textBox;

    public void ClickTheButton()
    {
        LuL.CookieCount += 1;
    }
}
