/*
 * Moves a citizen character up the stage's staircase and then drops it. setCharacterID must run
 * first: it picks one of four random clip sets and stores the step interval and starting stair,
 * then startRelayPlayer sets up state. Once the game has started, Update climbs one stair per
 * interval through upEnemyCharacter. That method reads the stage block list to place the citizen
 * and to walk or mirror-and-walk. playDropAni stops climbing and plays the transform clip with a
 * sound. The timed coroutines slide the citizen down, then set isDrop and destroy it; they share
 * fTime.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerCitizenMove : MonoBehaviour {
	public tk2dSpriteAnimator anim;

	Transform _playerTransform;
	float fGuage = 0;
	public bool walking = false;
	float fTime = 0;
	public GameObject TargetCam;
	public AudioClip infectSound;

	int _moveEffectIndex;
	int _turnEffectIndex;

	bool _isActiveEffect;
	bool _isUpdateFlipX;

	GameObject[] _moveEffectList;
	GameObject[] _turnEffectList;

	public bool bFullGuage = false;
	public bool bDrop = false;

	string _leftAniName;
	string _rightAniName;
	string _transformAniName;
	string _idleAniName;
	string _turnAniName = string.Empty;
	string _moveAniName = string.Empty;

	IEnumerator IE_PlayerAni(float WaitTime)
	{
		// The passed WaitTime is replaced, so the wait is 1.8 seconds whatever the caller passes.
		WaitTime = 1.8f;
		while (true) 
		{
			if (fTime >= WaitTime) {
				_completeDropAction ();
				fTime = 0f;
				break;
			}
			FaileAction ();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	IEnumerator IE_PlayerAniDropGuage(float WaitTime)
	{	
		// Same as IE_PlayerAni but fixed at 1 second.
		WaitTime = 1f;
		while (true) 
		{	
			if (fTime >= WaitTime) {
				_completeDropAction ();
				fTime = 0f;
				break;
			}
			FaileAction ();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
		
	IEnumerator IE_PlayerTimeFinish(float WaitTime)
	{	
		// Waits 1.6 seconds without sliding, then destroys the citizen.
		WaitTime = 1.6f;
		while (true) 
		{	
			if (fTime >= WaitTime) {
				_completeDropAction ();
				fTime = 0f;
				break;
			}
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Only waits WaitTime seconds and changes no state.
	/// </summary>
	IEnumerator WaveFailedAction(float WaitTime)
	{
		float nowTime = 0;
		while (true)
		{
			if (nowTime >= WaitTime)
				break;
			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	bool _isDrop;
	public bool isDrop{
		get{ return _isDrop; }
	}

	int _updateStairsCount;
	int _nowStairsCount;
	public int stairsCount{
		get{return _nowStairsCount;}
	}

	bool _isPlayDropAction,_isPlayDrop;
	int _failedCount = 0;

	/// <summary>
	/// OnDestroy then destroys the effect slots.
	/// </summary>
	void _completeDropAction(){
		_isDrop = true;
		Destroy (this.gameObject);
	}

	void startRelayPlayer(){
		bFullGuage = false;
		fGuage = 0;
		bDrop = false;
		walking = false;

		anim = this.GetComponent<tk2dSpriteAnimator>();
		_playerTransform = this.transform;

		anim.AnimationEventTriggered = AniEventTrigger;

		_turnEffectIndex = 0;
		_moveEffectIndex = 0;
		_decreaseUpdateCount = 0;


		_moveEffectList = new GameObject[3];
		_turnEffectList = new GameObject[3];

		_isActiveEffect = true;
	}

	float _updateTime;
	float _nowTime;
	float _receiveUpdateTime;

	/// <summary>
	/// Every messageUpdateTime seconds this counts one failure. Failures 1 to 4 each add 2 to 4
	/// stairs to _updateStairsCount. The fifth and every later failure set continueType to
	/// DROP_TURN, since the count is not reset here.
	/// </summary>
	void _updateStairsProcess(){
		if (_receiveUpdateTime >= GPGSManager.getInstance ().messageUpdateTime) {
			_failedCount++;
			if (_failedCount >= 5) {
				_continueType = GPGSManager.CONTINUE_TYPE.DROP_TURN;
			} else {
				_updateStairsCount += UnityEngine.Random.Range (2, 5);
			}
			_receiveUpdateTime = 0;
		}
		_receiveUpdateTime += Time.deltaTime;
	}

	GPGSManager.CONTINUE_TYPE _continueType;
	public GPGSManager.CONTINUE_TYPE continueType{
		get{ return _continueType; }
		set{ _continueType = value; }
	}
	int _decreaseUpdateCount = 0 ;
	float _decreaseUpdateTime ;


	void Update () {
		if(Singleton<GameData>.Instance.Failed || !Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart || _isPlayDropAction) {
			return;
		}

		// With _updateTime 0.5 and _decreaseUpdateTime 0.01, the first 70 climbs wait 0.5 s each;
		// after that each climb adds 0.01, giving intervals of 0.51, 0.52 and so on.
		if (_nowTime >= _updateTime) {
			upEnemyCharacter ();
			_nowStairsCount += 1;
			_decreaseUpdateCount += 1; 
			if (_decreaseUpdateCount >= 70) {
				_updateTime += _decreaseUpdateTime;
			}
			// Reset to 0 rather than reduced by the interval, so any time past the interval is
			// dropped.
			_nowTime = 0;
		}
		_nowTime += Time.deltaTime;
	}

	public void updateStairsCount(GPGSManager.CONTINUE_TYPE conType,int count){
		_continueType = conType;
		_updateStairsCount = count;
	}

	public void setCharacterID(float updateTime,float decreaseUpateTime,int stairsCount){
		_updateTime = updateTime;
		_decreaseUpdateTime = decreaseUpateTime;
		_nowStairsCount = stairsCount;

		// Integer Random.Range excludes the upper bound, so randomCount is 1 to 4, giving names
		// like modecitizen3_left.
		int randomCount = UnityEngine.Random.Range(1, 5);
		string modeCitizen_left  = "modecitizen" + randomCount.ToString() + "_left";
		string modeCitizen_right  = "modecitizen" + randomCount.ToString() + "_right";
		string modeCitizen_transform  = "modecitizen" + randomCount.ToString() + "_transform";
		string modeCitizen_idle  = "modecitizen" + randomCount.ToString() + "_idle";
		_leftAniName = modeCitizen_left;
		_rightAniName = modeCitizen_right;
		_transformAniName = modeCitizen_transform;
		_idleAniName = modeCitizen_idle;
		// Must run after the fields above are set. It resets the flags, the effect indices and the
		// 70-climb counter, takes the animator and hooks frame events.
		startRelayPlayer ();
	}
		
	void _playInfectSound(){
		if (Singleton<GameData>.Instance.Sound) {
			GetComponent<AudioSource> ().PlayOneShot(infectSound);
		}
	}

	public void playStandardAnimation(){
		anim.Play (_idleAniName);
	}

	public void upEnemyCharacter(bool isDrop = false){

		// Stops when no block follows the current one, because the target is read from index
		// _nowStairsCount+1; clearing the flag makes the next climb set facing again.
		if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock.Count <= _nowStairsCount + 1) {
			_isUpdateFlipX = false;
			return;
		}

		//상승 시작시 flipX값 변경
		if (!_isUpdateFlipX) {
			// Runs on the first climb after a stop; a block that is not isLeft gives scale x -1.
			bool LeftOrRight = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock [_nowStairsCount].isLeft;
			if (!LeftOrRight) {
				_playerTransform.localScale = new Vector3 (-1, 1, 1);
			} else {
				_playerTransform.localScale = new Vector3 (1, 1, 1);
			}
			_isUpdateFlipX = true;
		}

		bool isTurn = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock [_nowStairsCount].turn;
		Vector2 stairsSize = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().StaircaseSize;
		Vector3 ? playerPosition = null;

		if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock [_nowStairsCount+1].objBlock != null) {
			// Target is the next block's position lowered by half a stair height; if that block
			// has no object the position stays null and the citizen does not move.
			playerPosition = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock [_nowStairsCount+1].objBlock.transform.position - new Vector3 (0,stairsSize.y/2,0);
		}
		//턴일때
		if (isTurn) {
			// isTurn is passed through unchanged, so the else branches inside CharacterTurn and
			// CharacterUp are not reached from here.
			CharacterTurn (playerPosition,isTurn);
		} else {
			
			CharacterUp (playerPosition,isTurn);

		}
	}

	void OnDestroy(){
		// startRelayPlayer creates three slots per list, and each slot's content is passed to
		// Destroy.
		for (int i = 0; i < 3; i++) {
			//다 죽인다.
			Destroy (_moveEffectList [i]);
			Destroy(_turnEffectList [i]);
		}
	}

	public void setActiveEffect(bool isActive){
		_isActiveEffect = isActive;
	}

	void _startMissPlay(){
	}

	void _stopMissPlay(){
	}
		
	void FaileAction(){
		if (bDrop) {
			// Moves down 30 units per second, in local space, only once an animation event has set
			// bDrop.
			_playerTransform.Translate (new Vector3 (0, -30 * Time.deltaTime, 0));
		}
	}

	void CharacterMove(bool isEffect){
		
		// Alternates left and right clips on successive steps.
		if (walking) {
			walking = false;
			anim.Play (_leftAniName);
		} else {
			walking = true;
			anim.Play (_rightAniName);
		}
	}

	/// <summary>
	/// Installed by playDropAni, so when the transform clip completes the citizen falls back to its
	/// idle clip.
	/// </summary>
	void AnimationCompleted(tk2dSpriteAnimator sprtie,tk2dSpriteAnimationClip clip){
		playStandardAnimation ();
	}
		
	void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3){
		// Frame eventInt 1 plays the AudioSource clip when sound is on; eventInt 2 sets bDrop so
		// the drop coroutines start sliding.
		if (arg2.frames [arg3].eventInt == 1) {
			if (Singleton<GameData>.Instance.Sound) {
				this.GetComponent<AudioSource> ().Play ();
			}
		}
		if (arg2.frames [arg3].eventInt == 2) {
			bDrop = true;
		}
	}



	public void playDropAni(){

		// Runs once; the same flag halts climbing in Update.
		if (_isPlayDropAction) {
			return;
		}
		_isPlayDropAction = true;

		anim.AnimationCompleted = AnimationCompleted;

		anim.Play (_transformAniName);
		_playInfectSound ();
	}



	public void CharacterTurn(Vector3? vPos,bool isTurn){
		if (isTurn) {
			bool isEffect = false;

			if (vPos != null) {
				_playerTransform.position = (Vector3)(vPos);
			}

			// Mirrors facing by negating scale x before stepping.
			_playerTransform.localScale = new Vector3 (_playerTransform.localScale.x * (-1), 1, 1);
			CharacterMove (isEffect);
		} else {
			// Mirrors, plays the transform clip, then starts the 1.8 second drop that destroys the
			// object.
			_playerTransform.localScale = new Vector3 (_playerTransform.localScale.x * (-1), 1, 1);
			anim.Play(_transformAniName);
			StartCoroutine (IE_PlayerAni (2f));
		}
	}

	public void CharacterUp(Vector3? vPos,bool isTurn){
		if (!isTurn) {
			bool isEffect = false;
			if (vPos != null) {
				_playerTransform.position = (Vector3)(vPos);
			}
			CharacterMove (isEffect);
		} else {
			// Plays the transform clip without mirroring, then starts the same 1.8 second drop.
			anim.Play(_transformAniName);
			StartCoroutine (IE_PlayerAni (2f));
		}
	}

}
