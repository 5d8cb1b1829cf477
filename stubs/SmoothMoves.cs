// Plain stand-in for the SmoothMoves animation plug-in: a BoneAnimation records the clip it plays.
namespace SmoothMoves {
	public class BoneAnimation : UnityEngine.MonoBehaviour {
		public string clip;
		public void Play(string clipName) => clip = clipName;
	}
}
