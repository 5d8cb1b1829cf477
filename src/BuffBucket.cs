/*
 * Pickup that refills the touching player's Air to its maxAir.
 */
using UnityEngine;

public class BuffBucket : Boost {

	protected override void Effect( GameObject go ) {
		var air = go.GetComponent<Air>();
		air.air = air.maxAir;
	}
}
