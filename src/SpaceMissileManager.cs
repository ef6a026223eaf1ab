/*
 * Shows one missile tied to a stair count. setMissile activates it, and playGetAnimation raises
 * its sorting order from 5 to 7 and plays the hit clip. The handler hooked in Awake then
 * deactivates it.
 */
using UnityEngine;

public class SpaceMissileManager : MonoBehaviour {

	bool	_isActive;
	int		_stairsCount;

	public bool	isActive { get { return _isActive; } }
	public int	stairsCount{ get { return _stairsCount; } }

	void Awake() {
		GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeGetAnimation;
	}

	// 미사일 생성
	public void setMissile(int stairsCount) {
		_isActive = true;
		_stairsCount = stairsCount;		// 층수 저장 (층수가 다다르면 보스UFO에게 피격)

		GetComponent<tk2dSprite>().SortingOrder = 5;
		GetComponent<tk2dSprite>().SetSprite("character_ufo_missile");
		gameObject.SetActive(true);
	}

	public void playGetAnimation() {
		GetComponent<tk2dSprite>().SortingOrder = 7;
		GetComponent<tk2dSpriteAnimator>().Play("modespace_missile");
	}

	/// <summary>
	/// Runs when any clip on this animator finishes, not only the hit clip.
	/// </summary>
	private void _completeGetAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		_isActive = false;
		gameObject.SetActive(false);
	}

}
