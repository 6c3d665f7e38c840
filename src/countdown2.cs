using System.Collections;
using UnityEngine;

public class countdown2 : MonoBehaviour {
public System.Type cube2 = typeof(GameObject);
/// <summary>
/// Lights at 4 seconds, between the 3 and 5 second lights.
/// </summary>
public IEnumerator Start() {
yield return new WaitForSeconds(4);// Wait for start signal.
renderer.enabled=true;// Light green.
Destroy(gameObject, 1);// Destroy self after 1 second.
}

public void Main () {
}
}
