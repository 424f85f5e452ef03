using UnityEngine;
using System.Collections;

public class expsoundtrigger : MonoBehaviour {

	public AudioClip expSound;
	bool waiting;

	public IEnumerator OnTriggerStay(Collider other) {
		// only play explosion sound if the "Use" button is pressed
		if (Input.GetButton("Use") && !waiting) {
			waiting = true;
			// Unity runs this as a coroutine, so waiting blocks no frames.
			yield return new WaitForSeconds (10);
			audio.PlayOneShot(expSound);
			waiting = false;
		}
	}	
}
