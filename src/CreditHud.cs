/*
 * Draws the player's credit, read from GameMaster.credit, in a fixed box on each GUI pass, and
 * holds static win flags and payout totals for the three racers.
 */
using System;
using UnityEngine;

[Serializable]
public class CreditHud : MonoBehaviour
{
    [NonSerialized]
    public static object credit;
    [NonSerialized]
    public static object intcredit;
    [NonSerialized]
    public static bool ticklewins;
    [NonSerialized]
    public static bool fobberwins;
    [NonSerialized]
    public static bool fibbawins;
    [NonSerialized]
    public static int ticklewinnings = ((TickleKeep.spentontickle * 3) / 3) * 2;
    [NonSerialized]
    public static int fobberwinnings = ((FobberKeep.spentonfobber * 3) / 3) * 2;
    [NonSerialized]
    public static int fibbawinnings = ((FibbaKeep.spentonfibba * 3) / 3) * 2;

    public void OnGUI()
    {
        GUI.Box(new Rect(10, 330, 300, 30), new GUIContent("Your Credit: " + GameMaster.credit));
    }
}
