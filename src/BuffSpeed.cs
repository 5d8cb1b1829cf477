/*
 * Pickup that turns on the player's boost flag in PlayerEffects.
 */
using UnityEngine;

public class BuffSpeed : Boost {


	protected override void Effect( GameObject go ) {

		var fx = go.GetComponent<PlayerEffects>();
		fx.boost = true;
	}

}
