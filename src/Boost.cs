/*
 * Base for pickups: when a collider tagged Player enters, it plays the sound, applies the subclass
 * Effect to that player, and destroys itself two seconds later.
 */
using UnityEngine;

[RequireComponent  (typeof(AudioSource))]
public abstract class Boost : MonoBehaviour {

	public AudioSource pickup;

	public void Awake () {
		pickup = GetComponent<AudioSource>();
	}

	protected abstract void Effect( GameObject go );
	
	
	void OnTriggerEnter (Collider other) {
					
        if (other.tag == "Player") {
			if (pickup) pickup.Play();
					
			Effect(other.gameObject);
			Destroy(gameObject, 2);
		}
	}
}
