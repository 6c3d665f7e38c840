using UnityEngine;

public class move : MonoBehaviour {
public int speed;
public void Start () {

}

public void Update () {
 // The integer range excludes 19, so this gives 6 to 18. Past x 101.399, this frame's step is
 // undone.
 speed = Random.Range(6,19);
transform.Translate(Vector3.right * Time.deltaTime * speed);
	if(transform.position.x > 101.399f){
		transform.Translate(Vector3.left * Time.deltaTime * speed);
	}
}

public void LateUpdate () {
	// The cast truncates, so this gives 11, 12, 13 or 14, adding a second step each frame until
	// the dog is past x 101.399.
	speed =(int)Random.Range(11.85f, 14.23f);
	if(transform.position.x <= 101.399f){
	transform.Translate(Vector3.right * Time.deltaTime * speed);
	}
}

public void Main () {
}
}
