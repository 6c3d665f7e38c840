using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class trap : MonoBehaviour
{
    // Field default; a value saved in the Inspector replaces it.
    public int speed = 5;
    public int halt;

    public IEnumerator Start()
    {
        this.transform.Translate(Vector3.up * Time.deltaTime * this.halt);
        // After 6 seconds the gate moves up once, by speed units.
        yield return new WaitForSeconds(6);
        this.transform.Translate(Vector3.up * this.speed);
    }
}
