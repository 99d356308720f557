/*
 * A clicker score kept as a float: manual clicks add one, four one-time upgrades each deduct their
 * cost and set a private flag, and Update then adds each owned upgrade's per-second rate scaled by
 * frame time. Owned rates stack, and each change refreshes the displayed total rounded to a whole
 * number.
 */
using UnityEngine;
using UnityEngine.UI;

public class Clicks : MonoBehaviour
{
    public int MinimumClicksToUnlock;
    public int MinimumToUnlockTheUIVerSal;
    public int autoClicksPerSecond;
    public int SuperClicks;

    public int MinimuForBom;
    public int clicksForBoom;
    public int BrokenClicks;
    public int MinimumforBroken;


    public Text ClicksTotalText;

    /// <summary>
    /// Float so fractional per-frame income accumulates between frames instead of being truncated.
    /// </summary>
    private float TotalClicks;

    private bool HasAutoClicker;

    private bool HasUnia;

    private bool HasBoom;

    private bool HasBroken;

    public void AddClicks()
    {
        TotalClicks++;

        ClicksTotalText.text = TotalClicks.ToString("0");
    }
    public void AutoClickUpgrade() // Autoclicker
    {
        // Purchase happens once and only when affordable; otherwise nothing changes. With cost 50
        // and 70 clicks, 20 remain.
        if (HasAutoClicker == false)
        {
            if (TotalClicks >= MinimumClicksToUnlock)
            {
                TotalClicks -= MinimumClicksToUnlock;
                HasAutoClicker = true;
            }
        }
    }

    // Update is called once per frame
    public void Update()
    {
        if (HasAutoClicker == true)
        {
            // Scaling by deltaTime makes the rate per second: rate 5 at a 0.02 s frame adds 0.1.
            TotalClicks = TotalClicks + autoClicksPerSecond * Time.deltaTime;

            ClicksTotalText.text = TotalClicks.ToString("0");
        }
        // Checks are independent, so owning several upgrades adds each rate in the same frame.
        if (HasUnia == true)
        {
            TotalClicks = TotalClicks + SuperClicks * Time.deltaTime;

            ClicksTotalText.text = TotalClicks.ToString("0");
        }

        if (HasBoom == true)
        {
            TotalClicks = TotalClicks + clicksForBoom * Time.deltaTime;

            ClicksTotalText.text = TotalClicks.ToString("0");
        }


        if (HasBroken == true)
        {
            TotalClicks = TotalClicks + BrokenClicks * Time.deltaTime;

            ClicksTotalText.text = TotalClicks.ToString("0");
        }
    }

    public void UpgradeZuUnia()
    {
        if (HasUnia == false)
        {
            if (TotalClicks >= MinimumToUnlockTheUIVerSal)
            {
                TotalClicks -= MinimumToUnlockTheUIVerSal;
                HasUnia = true;
            }
        }
    }

    /// <summary>
    /// Same once-only, pay-if-affordable purchase as the autoclicker, for the boom rate.
    /// </summary>
    public void Boom()
    {
        if (HasBoom == false)
        {
            if (TotalClicks >= MinimuForBom)
            {
                TotalClicks -= MinimuForBom;
                HasBoom = true;
            }

        }
    }


    public void Broken()
    {
        if (HasBroken == false)
        {
            if (TotalClicks >= MinimumforBroken)
            {
                TotalClicks -= MinimumforBroken;
                HasBroken = true;
            }

        }
    }
}
