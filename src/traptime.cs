/*
 * Waits six seconds and then spawns one copy of brick at this object's position and rotation.
 */
using System.Collections;
using UnityEngine;

public class traptime : MonoBehaviour {
public Rigidbody brick;
public IEnumerator Start() {
int x = 0;
while(x<1){
yield return new WaitForSeconds (6);
// The brick field now holds the new copy.
brick = (Rigidbody)Instantiate(brick, transform.position, transform.rotation);
x = x + 1;}}
public void Main () {
}
}
