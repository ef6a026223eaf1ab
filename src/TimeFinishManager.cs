using UnityEngine;

/// <summary>
/// The finish line of time attack, stage, spurt and battle. StageMgr shows it on the goal stair;
/// playFinishAni plays the goal animation and sound when a runner reaches it.
/// </summary>
public class TimeFinishManager : MonoBehaviour {
	public AudioClip finishSound;

	/// <summary>
	/// Hidden at every stage build; StageMgr shows it again when it places the goal stair.
	/// </summary>
	public void initFinishAni () {
		this.gameObject.SetActive (false);
	}

	public void playFinishAni () {
		tk2dSpriteAnimator anim = GetComponent<tk2dSpriteAnimator> ();
		// Spurt has its own finish clips (idle and failed are played by StageMgr and GameMgr).
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
			anim.Play ("spurt_finish_clear");
		} else {
			anim.Play ("time_finish");
		}
		if (Singleton<GameData>.Instance.Sound) {
			GetComponent<AudioSource> ().PlayOneShot (finishSound);
		}
	}
}
