/*
 * Polls the racer-choice Fibba bet flag each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class FibbaBetWatcher : MonoBehaviour
{
    public void Update()
    {
        if (chooseracer.betonfibba)
        {
        }
    }
}
