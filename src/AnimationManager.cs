/*
 * Plays frame-by-frame sprite animations on a tk2dSprite or NGUI UISprite on the same GameObject.
 * setAnimation registers a named list of sprite names with a per-frame duration. playAnimation,
 * playAnimationLoop or playAnimationStartDelay select one and start a countdown, which Update
 * lowers each frame so that _runAnimation can map the remaining time to a frame and _setSprite can
 * apply it. Names must be registered before they are played or set, since those calls index the
 * dictionary directly and throw on an unknown name. All animations share one set of playback
 * fields, so starting any animation replaces the one playing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnimationManager : MonoBehaviour {
	public class AnimationInfo{
		/// <summary>
		/// Frames are stored in reverse play order, because playback counts time down and index 0
		/// is shown last.
		/// </summary>
		private List<string> _aniList = new List<string>();
		public List<string> aniList{
			set{
				_aniList = value;
			}
			get{
				return _aniList;
			}
		}
		private float _aniTime;
		public float aniTime{
			set{
				_aniTime = value;
			}
			get{
				return _aniTime;
			}
		}
		private float _maxAniTime;
		public float maxAniTime{
			set{
				_maxAniTime = value;
			}
			get{
				return _maxAniTime;
			}
		}
		/// <summary>
		/// Last sprite name applied, which lets _runAnimation skip redundant sprite updates within
		/// one frame's time slice.
		/// </summary>
		private string _nowAniName;
		public string nowAniName{
			set{
				_nowAniName = value;
			}
			get{
				return _nowAniName;
			}
		}
	}
	
	public enum SPRITE_TYPE{
		TK2D,
		NGUI
	};
	private Dictionary<string, AnimationInfo> _aniDic = new Dictionary<string, AnimationInfo>();
	private System.Action _completeAnimation = null;
	/// <summary>
	/// Seconds left in the current run, counting down from maxAniTime to zero.
	/// </summary>
	private float _nowAniTime = 0;
	private bool _isPlayAnimation = false;
	private bool _isPlayLoop = false;
	private string _currentAnimationName = null;
	/// <summary>
	/// One sprite type serves the whole component, and each setAnimation call overwrites it.
	/// </summary>
	private SPRITE_TYPE _spriteType;
	private Coroutine _startDelayCoroutine = null;
	
	// Use this for initialization
	void Start () {
	}

	public bool existAnimationName(string aniName){
		if(_aniDic.ContainsKey(aniName)){
			return true;
		}	
		return false;
	}
	
	/// <summary>
	/// Appends frames to the named entry rather than replacing them, so registering a name twice
	/// doubles its list; existAnimationName can guard against that. With isAddStartFrame, "run" and
	/// frameCount 3 give [run1, run3, run2, run1], and speed 0.1 gives maxAniTime 4 × 0.1 = 0.4.
	/// The call also halts current playback without invoking its callback.
	/// </summary>
	public void setAnimation(SPRITE_TYPE spriteType, string aniName, int frameCount, float speed, bool isAddStartFrame=true){
		_spriteType = spriteType;
		if(!_aniDic.ContainsKey(aniName)) {
			_aniDic[aniName] = new AnimationInfo();
		}
		_isPlayLoop = false;
		_nowAniTime = 0;
		_isPlayAnimation = false;
        if (isAddStartFrame)
        {
            _aniDic[aniName].aniList.Add(aniName + "1");
        }
		for(int i=0;i<frameCount;i++){
			_aniDic[aniName].aniList.Add(aniName + (frameCount - i).ToString());
		}


		_aniDic[aniName].aniTime = speed;
		_aniDic[aniName].maxAniTime = _aniDic[aniName].aniList.Count * speed;
	}
	
	// Update is called once per frame
	void Update () {
		if(_isPlayAnimation){
			_nowAniTime -= Time.deltaTime;
			// At zero the last frame shown (index 0) stays on screen. A loop restarts the
			// countdown; otherwise playback stops and the callback is invoked and then cleared.
			if(_nowAniTime <= 0){
				_nowAniTime = 0;
				
				if(_isPlayLoop){
					_nowAniTime = _aniDic[_currentAnimationName].maxAniTime;
				}else{
					_isPlayAnimation = false;
					if(_completeAnimation != null){
						_completeAnimation();
						_completeAnimation = null;
					}
				}
			}else{
				_runAnimation();
			}
		}
	}
	
	/// <summary>
	/// Picks the highest index whose start time i × aniTime the remaining time still reaches. With
	/// [run1, run3, run2, run1] at 0.1 s per frame, 0.4 to 0.3 s left shows index 3, then indexes
	/// 2, 1 and 0 follow, so the frames play as run1, run2, run3, run1.
	/// </summary>
	private void _runAnimation(){
		for(int i=_aniDic[_currentAnimationName].aniList.Count-1;i>= 0;i--){
			if(_nowAniTime >= i * _aniDic[_currentAnimationName].aniTime){
				string nowAniKey = _aniDic[_currentAnimationName].aniList[i];
				if(_aniDic[_currentAnimationName].nowAniName != nowAniKey){
					_setSprite(nowAniKey);
					_aniDic[_currentAnimationName].nowAniName = nowAniKey;
				}
				break;
			}
		}
	}
	
	private void _setSprite(string aniName){
		if(_spriteType == SPRITE_TYPE.TK2D){
			GetComponent<tk2dSprite>().SetSprite(aniName);
		}else{
			GetComponent<UISprite>().spriteName = aniName;
		}
	}
	
	/// <summary>
	/// Unknown names are ignored. _nowAniTime is not rescaled, so for the rest of the current run
	/// the new frame duration is applied to a countdown that started from the old length.
	/// </summary>
	public void updateAnimationSpeed(string aniName, float speed){
		if(_aniDic.ContainsKey(aniName)){
			_aniDic[aniName].aniTime = speed;
			_aniDic[aniName].maxAniTime = _aniDic[aniName].aniList.Count * speed;
		}
	}

	/// <summary>
	/// With isFirstFrame, the last list element, which is the first frame played, is shown at once
	/// instead of on the next Update. Any pending start delay is cancelled through _playAnimation.
	/// </summary>
	public void playAnimation(string aniName, bool isFirstFrame=false, System.Action completeAnimation = null){
		_isPlayLoop = false;
		_completeAnimation = completeAnimation;

		if(isFirstFrame){
			_setSprite(_aniDic[aniName].aniList[_aniDic[aniName].aniList.Count-1]);
		}
		_playAnimation(aniName);
	}

	/// <summary>
	/// Hides the sprite component and plays after startDelay seconds. Any later play, stop or delay
	/// call cancels the pending one and shows the sprite again.
	/// </summary>
	public void playAnimationStartDelay(string aniName, float startDelay){
		_cancelStartDelay();
		_isPlayLoop = false;
		_completeAnimation = null;
		if(_spriteType == SPRITE_TYPE.NGUI){
			GetComponent<UISprite>().enabled = false;
		}else if(_spriteType == SPRITE_TYPE.TK2D){
			GetComponent<tk2dSprite>().enabled = false;
		}
		_startDelayCoroutine = StartCoroutine(playStartDelay(startDelay, aniName));
	}
	
	private IEnumerator playStartDelay(float delayTime, string aniName){
		yield return new WaitForSeconds(delayTime);
		// Cleared first so that _cancelStartDelay, called inside _playAnimation, finds nothing
		// pending and does not try to stop this coroutine.
		_startDelayCoroutine = null;
		
		if(_spriteType == SPRITE_TYPE.NGUI){
			GetComponent<UISprite>().enabled = true;
		}else if(_spriteType == SPRITE_TYPE.TK2D){
			GetComponent<tk2dSprite>().enabled = true;
		}
		_playAnimation(aniName);
	}		
	
	/// <summary>
	/// frameIndex indexes the stored reversed list, where 0 is the last frame played and Count - 1
	/// the first. A running animation replaces this sprite when its next frame is due.
	/// </summary>
	public void setFrame(string aniName, int frameIndex){
		_setSprite(_aniDic[aniName].aniList[frameIndex]);
	}
	
	private void _playAnimation(string aniName){
		_cancelStartDelay();
		_currentAnimationName = aniName;
		// Clearing the last-applied name forces the first _runAnimation of this run to set the
		// sprite, even if it matches the one shown before.
		_aniDic[_currentAnimationName].nowAniName = null;
		_nowAniTime = _aniDic[_currentAnimationName].maxAniTime;
		_isPlayAnimation = true;
	}

	public void playAnimationLoop(string aniName){
		_isPlayLoop = true;
		_playAnimation(aniName);
	}
	
	/// <summary>
	/// Leaves the current frame on screen and does not invoke the completion callback.
	/// </summary>
	public void stopAnimation(){
		_cancelStartDelay();
		_isPlayAnimation = false;
	}

	/// <summary>
	/// Does nothing unless a delay is pending; otherwise it stops the delay and re-enables the
	/// sprite it hid.
	/// </summary>
	private void _cancelStartDelay(){
		if(_startDelayCoroutine == null){
			return;
		}
		StopCoroutine(_startDelayCoroutine);
		_startDelayCoroutine = null;
		if(_spriteType == SPRITE_TYPE.NGUI){
			GetComponent<UISprite>().enabled = true;
		}else if(_spriteType == SPRITE_TYPE.TK2D){
			GetComponent<tk2dSprite>().enabled = true;
		}
	}
}
