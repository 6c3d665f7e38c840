/*
 * Waits 18 seconds after start, shows its renderer, then destroys its object 4 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class bookie : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(18);
        this.renderer.enabled = true;
        UnityEngine.Object.Destroy(this.gameObject, 4);
    }
}
