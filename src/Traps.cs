/*
 * Trigger that sets a touching player's air to -1, so the next Air Update reloads the scene.
 */
using UnityEngine;

public class Traps : MonoBehaviour {

	void OnTriggerEnter(Collider other) {
		if (other.tag == "Player") {
			other.gameObject.GetComponent<Air>().air = -1;
		
		}
	}
}
