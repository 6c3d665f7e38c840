using UnityEngine;

public class rabbit : MonoBehaviour {
public void Update () {
	// This guards only the next if. The later range checks always run.
	if(transform.position.x - 100 != 0)
	if(transform.position.x < 111){
		transform.Translate(Vector3.right * Time.deltaTime*0.5f);// keeps rabbit within and close to beginning of track.
	}
	// The ranges overlap and the steps add up: at x 50 the rabbit moves 24.5 units per second.
	if(transform.position.x > -97){
		if(transform.position.x < 99){
		transform.Translate(Vector3.right * Time.deltaTime * 24);//if moved back before reaching track/corners, acts as boost to catch up
		}
	}
	if(transform.position.x > 100){
		if(transform.position.x < 110){
		transform.Translate(Vector3.right * Time.deltaTime * 1);//slow start

		}
	}
	if(transform.position.x > 110){
		if(transform.position.x < 115){
		transform.Translate(Vector3.right * Time.deltaTime * 0);// a stop for those small period of time where the rabbit and greyhounds are real close
		}
	}
}

public void Main () {
}
}
