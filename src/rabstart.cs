/*
 * A component with only an empty Main method and no behaviour.
 */
using UnityEngine;

public class rabstart : MonoBehaviour {
public void Main () {
}
}
