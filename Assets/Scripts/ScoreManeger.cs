using UnityEngine;


[RequireComponent (typeof (Collider))]

public class ScoreManeger : MonoBehaviour {

	public AudioClip hitSound;
	// Set on the first Shark hit, so touches before the object is destroyed score nothing more.
	bool struck = false;

	void OnCollisionEnter(Collision collision) {
	
		// Matches on the exact object name, so a renamed or cloned "Shark (1)" scores nothing.
		if (collision.gameObject.name == "Shark" && !struck) {
			struck = true;
			GameManeger.score = GameManeger.score + 1;
			audio.PlayOneShot(hitSound);
			// The delay lets the hit sound start before this object, and its AudioSource, is
			// destroyed.
			Invoke ("StartExplosion", 0.5f);
		}
		       
	}
	       
	void StartExplosion() {
		// Sent before Destroy so children still receive Explode.
		BroadcastMessage ("Explode");
		Destroy(this.gameObject);
		Debug.Log ("Score: " + GameManeger.score);
	}

}
