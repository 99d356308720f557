using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that tests sharing the engine's statics don't run at once.
public class GameTests
{
    private readonly GameObject scene = new GameObject();
    private readonly Text clicksLabel;

    public GameTests()
    {
        Clicks clicks = scene.AddComponent<Clicks>();
        clicksLabel = scene.AddComponent<Text>();
        clicks.ClicksTotalText = clicksLabel;
        // Costs 1 to 4 with rates 10 to 10000 put each upgrade's income in its own decimal digit.
        clicks.MinimumClicksToUnlock = 1;
        clicks.autoClicksPerSecond = 10;
        clicks.MinimumToUnlockTheUIVerSal = 2;
        clicks.SuperClicks = 100;
        clicks.MinimuForBom = 3;
        clicks.clicksForBoom = 1000;
        clicks.MinimumforBroken = 4;
        clicks.BrokenClicks = 10000;
    }

    private void Press(string button, int times)
    {
        for (int i = 0; i < times; i++)
        {
            scene.SendMessage(button);
        }
    }

    private void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        scene.SendMessage("Update");
    }

    [Fact]
    public void ClickAddsOneToTheLabel()
    {
        Press("AddClicks", 2);
        Assert.Equal("2", clicksLabel.text);
    }

    [Theory]
    [InlineData("AutoClickUpgrade", 1, 10)]
    [InlineData("UpgradeZuUnia", 2, 100)]
    [InlineData("Boom", 3, 1000)]
    [InlineData("Broken", 4, 10000)]
    public void UpgradeIsBoughtOnceAtItsCost(string upgrade, int cost, int rate)
    {
        // Short of the cost: nothing is taken and nothing is owned.
        Press("AddClicks", cost - 1);
        Press(upgrade, 1);
        Frame(1);
        Press("AddClicks", 1);
        // cost - 1 presses plus one more must read exactly cost, showing the early buy took
        // nothing and added no income.
        Assert.Equal(cost.ToString(), clicksLabel.text);

        // With twice the cost, the second buy takes nothing.
        Press("AddClicks", cost);
        Press(upgrade, 2);
        Frame(1);
        // For Boom: 3 + 3 = 6, the first buy leaves 3, the second finds too little, and one frame
        // adds 1000, giving "1003".
        Assert.Equal((cost + rate).ToString(), clicksLabel.text);
    }

    [Fact]
    public void OwnedUpgradesIncomesStack()
    {
        Press("AddClicks", 10);
        Press("AutoClickUpgrade", 1);
        Press("UpgradeZuUnia", 1);
        Press("Boom", 1);
        Press("Broken", 1);
        Frame(1);
        // Ten clicks pay 1 + 2 + 3 + 4, leaving 0; one frame adds 10 + 100 + 1000 + 10000.
        Assert.Equal("11110", clicksLabel.text);
    }

    [Fact]
    public void CookieButtonIsShownByLuL()
    {
        GameObject cookieDisplay = new GameObject();
        Text cookieLabel = cookieDisplay.AddComponent<Text>();
        scene.AddComponent<Cookies>();
        scene.AddComponent<LuL>().CookieDisplay = cookieDisplay;
        // The count outlives other tests, so the check is relative.
        int before = LuL.CookieCount;

        Press("ClickTheButton", 1);
        Frame(0);

        Assert.Equal("Cookies:" + (before + 1), cookieLabel.text);
    }

    [Fact]
    public void StartPlaysTypedButtonsUntilQuit()
    {
        string labels = "Clicks:1 Cookies:" + LuL.CookieCount + "\n";
        StringReader input = new StringReader("AddClicks\n\nQuitGame\nAddClicks\n");
        StringWriter output = new StringWriter();
        Console.SetIn(input);
        Console.SetOut(output);

        typeof(Clicks).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

        // Each input line prints the labels, the empty one included; QuitGame prints "Quit!"
        // first, then the loop stops and leaves the last line unread.
        Assert.Equal(labels + labels + "Quit!\n" + labels, output.ToString());
        Assert.Equal("AddClicks", input.ReadLine());
    }
}
