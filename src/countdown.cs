using System.Collections;
using UnityEngine;

public class countdown : MonoBehaviour {
public System.Type cube3 = typeof(GameObject);
/// <summary>
/// Lights the cube 3 seconds after the scene starts and removes it one second later.
/// </summary>
public IEnumerator Start() {
yield return new WaitForSeconds(3);// Wait for start signal.
renderer.enabled=true;// Light green.
Destroy(gameObject, 1);// Destroy self after 1 second.
}

public void Main () {
}
}
