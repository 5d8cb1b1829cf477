/*
 * Pickup that turns on the player's doubleJump flag in PlayerEffects.
 */
using UnityEngine;

public class BuffDJump : Boost {


	protected override void Effect( GameObject go ) {

		var fx = go.GetComponent<PlayerEffects>();
		fx.doubleJump = true;
	}

}
