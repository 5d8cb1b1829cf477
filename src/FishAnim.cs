using UnityEngine;
using SmoothMoves;

public class FishAnim : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Needs a BoneAnimation on this same object.
		var bones = GetComponent<BoneAnimation>();
		bones.Play("Idle3");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
