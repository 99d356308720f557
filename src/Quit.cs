/*
 * Asks Unity to close the application, then logs a message.
 */
using UnityEngine;
using UnityEngine.UI;

public class Quit : MonoBehaviour
{
    public void QuitGame()
    {
        Application.Quit();
        Debug.Log("Quit!");
    }
}
