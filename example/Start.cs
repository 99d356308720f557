// The start: does the engine's part. It builds the scene, hands each typed button name to the
// scripts, runs one second of frames and prints both labels.
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject scene = new GameObject();
Clicks clicks = scene.AddComponent<Clicks>();
clicks.ClicksTotalText = scene.AddComponent<Text>();
clicks.MinimumClicksToUnlock = 10;
clicks.autoClicksPerSecond = 1;
clicks.MinimumToUnlockTheUIVerSal = 50;
clicks.SuperClicks = 5;
clicks.MinimuForBom = 200;
clicks.clicksForBoom = 20;
clicks.BrokenClicks = 100;
clicks.MinimumforBroken = 1000;
scene.AddComponent<Cookies>();
scene.AddComponent<Quit>();
GameObject cookieDisplay = new GameObject();
cookieDisplay.AddComponent<Text>();
scene.AddComponent<LuL>().CookieDisplay = cookieDisplay;

Time.deltaTime = 0.02f;
string button;
while (Application.QuitCalled == false && (button = Console.ReadLine()) != null)
{
    if (button != "")
    {
        scene.SendMessage(button);
    }
    for (int frame = 0; frame < 50; frame++)
    {
        scene.SendMessage("Update");
    }
    Console.WriteLine("Clicks:" + clicks.ClicksTotalText.text + " " + cookieDisplay.GetComponent<Text>().text);
}
