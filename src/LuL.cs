/*
 * Each frame copies the static cookie count into a field and writes it to the Text on
 * CookieDisplay.
 */
using UnityEngine;
using UnityEngine.UI;

public class LuL : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance and caller shares one count.
    /// </summary>
    public static int CookieCount { get; internal set; }
    public static int CooieCount;



    public GameObject CookieDisplay;
    public int InternalCookie;

    void Update()
    {
        InternalCookie = CookieCount;

        CookieDisplay.GetComponent<Text>().text = "Cookies:" + InternalCookie.ToString();


    }
}
