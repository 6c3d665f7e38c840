using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class trap : MonoBehaviour
{
    public int speed;
    public int halt;

    public trap()
    {
        // Field default; a value saved in the Inspector replaces it.
        this.speed = 5;
    }

    public IEnumerator Start()
    {
        this.transform.Translate(Vector3.up * Time.deltaTime * this.halt);
        // After 6 seconds the gate moves up once, by speed units.
        yield return new WaitForSeconds(6);
        this.transform.Translate(Vector3.up * this.speed);
    }
}
