using System;
using UnityEngine;

[Serializable]
public class FibbaBetWatcher : MonoBehaviour
{
    public void Update()
    {
        bool a = true;
        // Reads chooseracer's static flag each frame.
        if (chooseracer.betonfibba == a)
        {
        }
    }
}
