using System.Collections;
using UnityEngine;

public class countdown1 : MonoBehaviour {
public System.Type cube1 = typeof(GameObject);
/// <summary>
/// Lights at 5 seconds, the last of the three lights (3, 4, 5).
/// </summary>
public IEnumerator Start() {
yield return new WaitForSeconds(5);// Wait for start signal.
renderer.enabled=true;// Light green.
Destroy(gameObject, 1);// Destroy self after 1 second.
}

public void Main () {
}
}
