/*
 * Shows a bonus letter coin whose type picks its spin and collect clips. initBonusItem hides it
 * and clears the active flag. playAnimation shows the coin, marks it active and plays the spin
 * clip. getAnimation plays the collect clip and registers completeGetAnimation, which hides the
 * coin, clears the flag and removes itself, so it runs once per pickup.
 */
using UnityEngine;

public class BonusManager : MonoBehaviour {
	public GameData.BONUS_TYPE bonusType;

	public bool isActiveItem { get { return _isActiveItem; } }
	private bool _isActiveItem;

	public void initBonusItem() {
		_isActiveItem = false;
		gameObject.SetActive(false);
	}

	public void playAnimation() {
		// Stays empty if bonusType matches none of the five cases.
		string animName = string.Empty;
		
		switch (bonusType) {
		case GameData.BONUS_TYPE.B:
			animName = "coin_b_turn";
			break;
		case GameData.BONUS_TYPE.O:
			animName = "coin_o_turn";
			break;
		case GameData.BONUS_TYPE.N:
			animName = "coin_n_turn";
			break;
		case GameData.BONUS_TYPE.U:
			animName = "coin_u_turn";
			break;
		case GameData.BONUS_TYPE.S:
			animName = "coin_s_turn";
			break;
		}
		_isActiveItem = true;
		gameObject.SetActive(true);
		GetComponent<tk2dSpriteAnimator>().Play(animName);
	}

	public void getAnimation() {
		string animName = string.Empty;
		
		switch (bonusType) {
		case GameData.BONUS_TYPE.B:
			animName = "coin_b_get";
			break;
		case GameData.BONUS_TYPE.O:
			animName = "coin_o_get";
			break;
		case GameData.BONUS_TYPE.N:
			animName = "coin_n_get";
			break;
		case GameData.BONUS_TYPE.U:
			animName = "coin_u_get";
			break;
		case GameData.BONUS_TYPE.S:
			animName = "coin_s_get";
			break;
		}
		gameObject.SetActive(true);
		GetComponent<tk2dSpriteAnimator>().Play(animName);
		// Any earlier completion handler on this animator is replaced, not added to.
		GetComponent<tk2dSpriteAnimator>().AnimationCompleted = completeGetAnimation;
	}

	/// <summary>
	/// Clearing the handler stops it from hiding the coin again when a later spin clip completes.
	/// </summary>
	private void completeGetAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
		_isActiveItem = false;
		gameObject.SetActive(false);
		GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;
	}
}
