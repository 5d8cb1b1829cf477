/*
 * Holds four public upgrade flags, all false by default, with no logic.
 */
using UnityEngine;

public class Unlocks : MonoBehaviour {

	public bool superSpeed     = false;

	public bool doubleJump     = false;
	
	public bool chargedJump    = false;

	public bool waterBottle    = false;
}
