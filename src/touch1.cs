/*
 * A component that only declares an empty Main method.
 */
using UnityEngine;

public class touch1 : MonoBehaviour {
public void Main () {
}
}
