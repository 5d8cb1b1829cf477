/*
 * Tracks the player's air, refilling it toward maxAir while PlayerEffects reports water and
 * draining it otherwise, shows it on screen, and reloads the current scene once it drops below
 * zero.
 */
using UnityEngine;

[RequireComponent (typeof(PlayerEffects))]
public class Air: MonoBehaviour {

	private PlayerEffects effects;

	public GUIStyle style;

	public float air       = 30f;

	public float  maxAir       = 30f;

	public float  regenSpeed   =  3f;

	public float  decaySpeed   =  1f;

    void Start() {
		effects = GetComponent<PlayerEffects> ();
    }

	void OnGUI() {

		GUILayout.BeginArea (new Rect (50, 50, 500, 200));
		GUILayout.Label ("<color=white>\"Fish Air\" :</color> " + air, style);
		GUILayout.EndArea ();

	}

    void Update() {
		if (effects.inWater) {
			// Capped at maxAir: for example, air 29, regenSpeed 3 and deltaTime 0.5 give min(30,
			// 30.5) = 30.
			air = Mathf.Min (maxAir, air + regenSpeed * Time.deltaTime);
				} else {
			air -= decaySpeed * Time.deltaTime;
		}

		if (air < 0) {
			Application.LoadLevel(Application.loadedLevel);
		}

    }
}
