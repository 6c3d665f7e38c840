using UnityEngine;

public class newrabbit : MonoBehaviour {
public int speed = 25;
public void Update () {
// Constant 25 units per second, whatever the frame rate.
transform.Translate(Vector3.left * Time.deltaTime * speed);// this is what sets the rabbit off to follow the greyhounds
}

public void Main () {
}
}
