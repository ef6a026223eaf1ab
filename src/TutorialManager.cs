/*
 * Plays the tutorial animation and keeps the shared isActiveTutorialPopup flag set until the close
 * button clears it and destroys the popup.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour {

	public tk2dSpriteAnimator anim;

	public void playTutorialAnimation(){
		anim.Library = Resources.Load("Animation/TutorialAnimation", typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
		Singleton<GameData> .Instance .isActiveTutorialPopup = true;
		anim.Play ("tutorial");
	}

	public void onSelectCloseButton() {

		Singleton<GameData> .Instance .isActiveTutorialPopup = false;
		Destroy (this.gameObject);
	}
}
