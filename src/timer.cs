/*
 * A component with only an empty Main method; it does nothing.
 */
using UnityEngine;

public class timer : MonoBehaviour {
public void Main () {
}
}
