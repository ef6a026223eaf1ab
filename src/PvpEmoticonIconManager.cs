/*
 * Plays one emoticon on an icon, runs the clip twice, then hides the icon and invokes the supplied
 * callback. While one is playing, further showAnimation calls are ignored, and stopAnimation
 * clears that flag without hiding the icon.
 */
using UnityEngine;
using System;

public class PvpEmoticonIconManager : MonoBehaviour {
	
	// 콜백 액션
	private Action _completeEmoticonAction;

	private tk2dSpriteAnimator _anim;

	private int _playAnimationCount;

	private GameData.EMOTICON_ID _emoticonID;

	public bool isPlayAnimation {
		get { return _isPlayAnimation; }
	}

	private bool _isPlayAnimation;
	private bool _isCompleteAnimation;

	private void Awake() {
		
		_initObject();
	}

	private void _initObject() {
		_isPlayAnimation = false;
		_anim = GetComponent<tk2dSpriteAnimator>();
		_anim.AnimationCompleted = _completeAnimation;
	}

	public void stopAnimation() {
		_anim.Stop();
		_isPlayAnimation = false;
	}

	public void showAnimation(GameData.EMOTICON_ID emoticonID, Action completeAnimation) {
		
		// 이모티콘 하나가 이미 나와 있으면
		if( _isPlayAnimation) {
			return;
		}
		
		_isPlayAnimation = true;
		_completeEmoticonAction = completeAnimation;

		gameObject.SetActive(true);

		_playAnimationCount = 0;
		
		_emoticonID = emoticonID;
		_playAnimation();
	}
	
	private void _playAnimation() {
		_anim.Play("emoticon_" + _emoticonID.ToString());
	}

	/// <summary>
	/// The first completion replays the same clip; the second ends the display and calls back if a
	/// callback was given.
	/// </summary>
	private void _completeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		
		if( _playAnimationCount == 0) {
			
			_playAnimationCount++;
			_playAnimation();
		} else {
			
			_isPlayAnimation = false;
			gameObject.SetActive(false);

			if(_completeEmoticonAction != null) {
				_completeEmoticonAction();
			}
		}
	}
}
