/*
 * Drives an opponent character that climbs the shared staircase by itself on a timer in battle
 * mode. setCharacterID stores the step timings and animation names, then calls startRelayPlayer,
 * which builds the effect objects and plays idle; both must run before Update can step the
 * character, since Update uses the animator and transform they set. Each time _nowTime passes
 * _updateTime + _addSpeed, Update climbs one stair through upEnemyCharacter and then
 * _checkTimeAttackFinish. That check can end the round, and _checkPlayerDistance then picks the
 * next step interval from the gap to GameData.StaircaseCount. Several wait coroutines share fTime
 * and end by showing the result popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BattlePlayerMove : MonoBehaviour {
	public tk2dSpriteAnimator anim;
	public tk2dSpriteAnimator animEffectSpeed;
	
	private string _turnAniName = string.Empty;
	private string _moveAniName = string.Empty;
	
	private Transform _playerTransform;
	private float	fGuage;
	public bool		walking;
	/// <summary>
	/// Time counter shared by playAnimationDelay and the IE_ wait coroutines; the IE_ waits reset
	/// it to zero when they finish, so waits running at the same time add to the same count.
	/// </summary>
	private float	fTime;
	
	public GameObject		TargetCam;
	public AudioClip	PointSound;
	public AudioClip	DropSound;
	public AudioClip	WaveSound;
	public AudioClip	VoltSound;

	public GameObject SpeedEffectPrefab;
	public GameObject MoveEffectPrefab;
	public GameObject TrunEffectPrefab;
	public GameObject SpeedEffect;

	private int _moveEffectIndex;
	private int _turnEffectIndex;
	private bool _isActiveEffect;
	private bool _isUpdateFlipX;
	/// <summary>
	/// Three effect objects of each kind, made as separate root objects rather than children of the
	/// player, so OnDestroy destroys them itself.
	/// </summary>
	private GameObject[] _moveEffectList;
	private GameObject[] _turnEffectList;

	public bool		bFullGuage;
	public bool 	bDrop;
	
	private GameData.CHAR_ID _charID;
	private int _skinIndex;
	private GameData.CharacterAniName _charAniName;
	private GameData.CharacterAniInfo _charInfo;

	// relay mode
	private int _updateStairsCount;
	/// <summary>
	/// Stairs climbed so far, also used as the index of the current block in
	/// StageMgr.listStageBlock.
	/// </summary>
	private int _nowStairsCount;
	/// <summary>
	/// Current seconds per stair, set to the mid, high or low interval by _checkPlayerDistance.
	/// </summary>
	private float _updateTime;
	private float _midUpdateTime;
	private float _lowUpdateTime;
	private float _highUpdateTime;
	/// <summary>
	/// Once a high or low interval is chosen, this keeps it until the distance comes back to
	/// exactly zero.
	/// </summary>
	private bool _updateLock;
	private bool _highUpdateLock;

	// battle time attack mode
	private float _upSpeed;
	/// <summary>
	/// Extra seconds added to each step's threshold; grows by _upSpeed every 50 stairs.
	/// </summary>
	private float _addSpeed;

	private float _nowTime;
	private float _receiveUpdateTime;

	public bool isDrop { get { return _isDrop; } }
	private bool _isDrop;
	private bool _isPlayDropAction;

	private bool _isPlayDrop;

	public int stairsCount { get { return _nowStairsCount; } }

	// continue
	private int _failedCount;

	private int _decreaseUpdateCount;
	private float _decreaseUpdateTime;

	public GPGSManager.CONTINUE_TYPE continueType {
		get { return _continueType; } 
		set { _continueType = value; } 
	}
	private GPGSManager.CONTINUE_TYPE _continueType;

	// finish sound
	private int _finishSoundSequence;

	private bool _isHidePlayer;
			
	void Start(){
	}
	
	/// <summary>
	/// Resets the drop and gauge flags, caches the animator and transform, and creates the speed
	/// effect as a hidden child; runCharacterUpEffect or runCharacterTurnEffect show it and
	/// AnimationCompleted hides it again.
	/// </summary>
	void startRelayPlayer() {
		bFullGuage = false;
		fGuage = 0;
		bDrop = false;
		walking = false;
		
		anim = GetComponent<tk2dSpriteAnimator>();
		
		_playerTransform = transform;

		SpeedEffect = Instantiate(SpeedEffectPrefab) as GameObject;
		SpeedEffect.transform.parent = _playerTransform;
		SpeedEffect.transform.localPosition = new Vector3(0.0f, -0.1f, 0f);
		SpeedEffect.transform.GetComponent<Renderer>().enabled = false;
		animEffectSpeed = SpeedEffect.GetComponent<tk2dSpriteAnimator>();
		animEffectSpeed.AnimationCompleted = AnimationCompleted;

		anim.AnimationEventTriggered = AniEventTrigger;
		
		_turnEffectIndex = 0;
		_moveEffectIndex = 0;
		_decreaseUpdateCount = 0;
		_finishSoundSequence = 0;

		_moveEffectList = new GameObject[3];
		_turnEffectList = new GameObject[3];
		_isActiveEffect = true;

		for (int i = 0; i < 3; i++)
		{
			_moveEffectList[i] = Instantiate(MoveEffectPrefab) as GameObject;
			_turnEffectList[i] = Instantiate(TrunEffectPrefab) as GameObject;
		}

		_isHidePlayer = false;

		_playAnimation();
	}
	
	/// <summary>
	/// Each time the accumulated time reaches messageUpdateTime it counts a failure: the fifth and
	/// later set DROP_TURN, earlier ones add 2, 3 or 4 stairs (Random.Range's int maximum is
	/// exclusive); the timer then restarts at zero.
	/// </summary>
	void _updateStairsProcess() {
		if (_receiveUpdateTime >= GPGSManager.getInstance().messageUpdateTime) {
			// drop
			_failedCount++;

			if (_failedCount >= 5) {
				_continueType = GPGSManager.CONTINUE_TYPE.DROP_TURN;
			} else {
				_updateStairsCount += Random.Range(2, 5);
			}

			_receiveUpdateTime = 0f;
		}

		_receiveUpdateTime += Time.deltaTime;
	}

	void Update() {
		// Stepping stops once the round has failed or ended, before the game starts, and while a
		// drop action runs.
		if (Singleton<GameData>.Instance.Failed || !Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart ||
			_isPlayDropAction) {
			return;
		}

		// With _updateTime 0.5 and _addSpeed 0.1 the character climbs about one stair every 0.6 s;
		// _nowTime is set to zero rather than reduced, so the frame's overshoot is dropped.
		if (_nowTime >= _updateTime + _addSpeed) {
			upEnemyCharacter(false);
			_nowStairsCount++;
			_nowTime = 0f;

			_checkTimeAttackFinish();
		}
		
		_nowTime += Time.deltaTime;
	}

	/// <summary>
	/// The mid interval keeps the starting updateTime so _checkPlayerDistance can return to it.
	/// Skin 0 takes the base character's names and other skins take skinList[skinIndex], but the
	/// library always loads from the base character's name. startRelayPlayer runs last so idle
	/// plays with the chosen names.
	/// </summary>
	public void setCharacterID(GameData.CHAR_ID charID, int skinIndex, float updateTime, float highUpdateTime, float lowUpdateTime, float upSpeed) {
		_charID = charID;
		_skinIndex = skinIndex;
		_updateTime = updateTime;
		_midUpdateTime = updateTime;
		_highUpdateTime = highUpdateTime;
		_lowUpdateTime = lowUpdateTime;
		_upSpeed = upSpeed;
		_addSpeed = 0f;

		_updateLock = false;
		_nowStairsCount = 0;

		_charInfo = Singleton<GameData>.Instance.CharacterPath[_charID];
		if (_skinIndex == 0) {
			_charAniName = Singleton<GameData>.Instance.CharacterPath[charID].aniName;
		}
		else {
			_charAniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName;
		}

		setAnimationLibrary(Singleton<GameData>.Instance.CharacterPath[charID].aniName.name);

		startRelayPlayer();
	}

	/// <summary>
	/// Maps the character name through AnimationCollectionManager, then loads the
	/// tk2dSpriteAnimation at Resources path "Animation/&lt;name&gt;" onto this object's animator.
	/// </summary>
	public void setAnimationLibrary(string characterName) {
		string animName = AnimationCollectionManager.getInstance().getCharacterAnimation(characterName).ToString();
		GetComponent<tk2dSpriteAnimator>().Library = Resources.Load("Animation/" + animName, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
	}
	
	public void playStandardAnimation() {
		anim.Play(_charAniName.aniIdle);
	}
	
	/// <summary>
	/// Checked once per fixed update; plays idle once fTime reaches 0.02 s and leaves fTime as it
	/// is.
	/// </summary>
	IEnumerator playAnimationDelay() {
		while(true) {
			if(fTime>=0.02f) {	
				_playAnimation();
				break;
			}
			fTime+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	private void _playAnimation() {
		anim.Play(_charAniName.aniIdle);
	}

	public void updateStairsCount(GPGSManager.CONTINUE_TYPE conType, int count) {
		_continueType = conType;
		_updateStairsCount = count;
	}

	/// <summary>
	/// Places and animates the character for the stair it has just reached.
	/// </summary>
	public void upEnemyCharacter(bool isDrop = false) {
		// 마지막 계단일 경우 캐릭터 숨김
		if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock.Count <= _nowStairsCount + 1) {
			// Cleared so the facing is read from the block again when the character reappears.
			_isUpdateFlipX = false;
			transform.gameObject.transform.GetComponent<Renderer>().enabled = false;
			_isHidePlayer = true;
			return;
		}
		else {
			if (_isHidePlayer)
			{
				transform.gameObject.transform.GetComponent<Renderer>().enabled = true;
				_isHidePlayer = false;
			}
		}

		// Facing comes from the block only on the first step after a reset; after that, turns flip
		// it by negating scale x.
		if (!_isUpdateFlipX) {
			bool isLeft = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].isLeft;
			
			if (isLeft == false) {
				_playerTransform.localScale = new Vector3(-1, 1, 1);
				
			}
			else {
				_playerTransform.localScale = new Vector3(1, 1, 1);
			}

			_isUpdateFlipX = true;
		}

		bool isTurn = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].turn;
		Vector2 vecSize = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().StaircaseSize;
		// Stays null when the next block has no object; the character then changes animation
		// without moving.
		Vector3? vec = null;

		// The position is read from the next block, half a stair height below it, when that block
		// has an object.
		if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount+1].objBlock != null)
			vec = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount+1].objBlock.transform.position -  new Vector3(0, vecSize.y/2,0);

		// Each call passes the isTurn its branch tested, so both methods take their moving path
		// here rather than the drop path.
		if (isTurn) {
			CharacterTurn(vec, isTurn);
		}
		else {
			CharacterUp(vec, isTurn);
		}
	}

	void OnDestroy() {
		for (int i = 0; i < 3; i++)
		{
			Destroy(_moveEffectList[i]);
			Destroy(_turnEffectList[i]);
		}
	}

	public void setActiveEffect(bool isActive) {
		_isActiveEffect = isActive;
	}


	private void _startMissPlay() {
	}
	
	private void _stopMissPlay() {
	}
	
	/// <summary>
	/// Once bDrop is set by animation event 2, each tick moves the character down at 30 units per
	/// second.
	/// </summary>
	private void FaileAction(){
		if(bDrop){
			_playerTransform.Translate(new Vector3(0, -30f*Time.deltaTime, 0));
		}
	}
					
	/// <summary>
	/// Alternates the left and right walk clips on each step, tracked by walking.
	/// </summary>
	private void CharacterMove(bool isEffect) {
		if(walking) {
			walking = false;
			anim.Play(_charAniName.aniLeft);
		}
		else {
			walking = true;
			anim.Play(_charAniName.aniRight);
		}
	}
		
	/// <summary>
	/// Registered on the speed effect's animator, so it hides that effect whenever its clip ends.
	/// </summary>
	private void AnimationCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip) {
		animEffectSpeed.Stop();
		SpeedEffect.transform.GetComponent<Renderer>().enabled = false;
	}
	
	private void AnimationMoveCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip) {
	}

	/// <summary>
	/// A frame whose eventInt is 2 sets bDrop, which starts the fall in FaileAction.
	/// </summary>
	private void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3) {
		if(arg2.frames[arg3].eventInt==1){
		}
		if(arg2.frames[arg3].eventInt==2) {
			bDrop = true;
		}
	}

	public void PlayVoltSound() {
		if(Singleton<GameData>.Instance.Sound) {
		}
	}
	
	/// <summary>
	/// The flag stops a second call from starting another wait and also freezes Update; the result
	/// popup follows after 1.0 s.
	/// </summary>
	public void playDropAni() {
		if(_isPlayDropAction) {
			return;
		}
		
		_isPlayDropAction = true;
		
		anim.Play(_charAniName.sprDrop);
		StartCoroutine(IE_PlayerAniDropGuage(2.0f));
	}

	/// <summary>
	/// Restarting from frame 0 replays the speed effect even if it is already showing.
	/// </summary>
	private void runCharacterTurnEffect(GameObject turnEffect) {
		bFullGuage = true;
		SpeedEffect.transform.GetComponent<Renderer>().enabled = true;
		SpeedEffect.GetComponent<tk2dSpriteAnimator>().PlayFromFrame(0);
		turnEffect.GetComponent<tk2dSpriteAnimator>().Play(_charAniName.turnEffectName);
	}

	public void runCharacterUpEffect(GameObject moveEffect) {
		bFullGuage = true;
		SpeedEffect.transform.GetComponent<Renderer>().enabled = true;
		SpeedEffect.GetComponent<tk2dSpriteAnimator>().PlayFromFrame(0);
		moveEffect.GetComponent<tk2dSpriteAnimator>().Play(_charAniName.moveEffectName);
	}

	/// <summary>
	/// A turn negates scale x, so facing 1 becomes -1 and the reverse. Otherwise the character
	/// flips, plays the drop clip and shows the result after 1.8 s.
	/// </summary>
	public void CharacterTurn(Vector3? vPos, bool isTurn) {
		if (isTurn) {
			bool isEffect = false;
			if (vPos != null) {
				_playerTransform.position = (Vector3)vPos;
			}
			_playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
			CharacterMove(isEffect);
		}
		else {
			_playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
			anim.Play(_charAniName.aniDrop);
			StartCoroutine(IE_PlayerAni(2.0f));
		}
	}

	/// <summary>
	/// Moves to vPos when given and steps; with isTurn true it plays the drop clip and shows the
	/// result after 1.8 s.
	/// </summary>
	public void CharacterUp(Vector3? vPos, bool isTurn) {
		if (!isTurn) {
			bool isEffect = false;
			if (vPos != null) {
				_playerTransform.position = (Vector3)vPos;
			}
			CharacterMove(isEffect);
		}
		else {
			anim.Play(_charAniName.aniDrop);
			StartCoroutine(IE_PlayerAni(2.0f));
		}
	}

	/// <summary>
	/// In BATTLE mode, when the stair count equals stageCondition and the round has not already
	/// failed, this marks the round failed with the battle player as winner, which also freezes
	/// Update. It then plays the finish animation, or the finish sounds if there is no finish
	/// object, hides the up/turn buttons and shows the result after 1.6 s. The distance check runs
	/// on every step.
	/// </summary>
	private void _checkTimeAttackFinish() {
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE &&
			!Singleton<GameData>.Instance.Failed &&
			_nowStairsCount == Singleton<GameData>.Instance.stageCondition) {
			Singleton<GameData>.Instance.Failed = true;
			Singleton<GameData>.Instance.isBattlePlayerWin = true;

			if (Singleton<GameData>.Instance.timeFinishObject != null) {
				Singleton<GameData>.Instance.timeFinishObject.GetComponent<TimeFinishManager>().playFinishAni();
			}
			else {
				StartCoroutine("_playFinishSound");
			}

			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().hideUpTurnButton();
			StartCoroutine(IE_PlayerTimeFinish(2.0f));
		}

		_checkPlayerDistance();
	}

	/// <summary>
	/// The wait is fixed at 1.6 s of accumulated fTime.
	/// </summary>
	private IEnumerator IE_PlayerTimeFinish(float WaitTime) {
		WaitTime = 1.0f + 0.6f;
		while (true) {
			if (fTime >= WaitTime) {
				_completeDropAction();
				fTime = 0;
				break;
			}

			fTime+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	/// <summary>
	/// Waits 1.8 s, applying the fall on each tick.
	/// </summary>
	private IEnumerator IE_PlayerAni(float WaitTime) {
		WaitTime = 1.8f;
		while(true) {
			if(fTime>=WaitTime) {	
				_completeDropAction();
				fTime=0;
				break;
			}
			
			FaileAction();

			fTime+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	/// <summary>
	/// Waits 1.0 s, applying the fall on each tick.
	/// </summary>
	private IEnumerator IE_PlayerAniDropGuage(float WaitTime) {
		WaitTime = 1.0f;
		
		while(true) {
			if(fTime>=WaitTime) {	
				_completeDropAction();
				fTime=0;
				break;
			}
			
			FaileAction();

			fTime+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	/// <summary>
	/// Sets isDrop for other code to read and opens the result popup.
	/// </summary>
	private void _completeDropAction() {
		_isDrop = true;
		Singleton<GameData>.Instance.showResultPopup();
	}
	
	/// <summary>
	/// Example: StaircaseCount 30 and _nowStairsCount 18 give distance 12, so the high interval is
	/// chosen and locked; -10 or less picks the low interval; without a lock, anything in between
	/// picks the mid interval. The speed-up applies at stairs 50, 100 and so on, never at 0.
	/// </summary>
	private void _checkPlayerDistance() {
		int distance = Singleton<GameData>.Instance.StaircaseCount - _nowStairsCount;

		if (distance == 0) {
			_updateLock = false;
		}

		if (_nowStairsCount != 0 && _nowStairsCount % 50 == 0) {
			_addSpeed += _upSpeed;
		}

		if (!_updateLock) {
			if (distance >= 10) {
				_updateTime = _highUpdateTime;
				_updateLock = true;
			}
			else if (distance <= -10) {
				_updateTime = _lowUpdateTime;
				_updateLock = true;
			}
			else {
				_updateTime = _midUpdateTime;
			}
		}
	}

	/// <summary>
	/// Plays PointSound at 0.4 s and again at 1.2 s when sound is on; the sequence counter advances
	/// even with sound off, so each sound is played or skipped only once.
	/// </summary>
	IEnumerator _playFinishSound() {
		float nowTime = 0f;
		while (true) {
			if (nowTime >= 0.4f + 0.8f && _finishSoundSequence == 1) {
				if (Singleton<GameData>.Instance.Sound) {
					GetComponent<AudioSource>().PlayOneShot(PointSound);
				}

				_finishSoundSequence += 1;
			}
			else if (nowTime >= 0.4f && _finishSoundSequence == 0) {
				if (Singleton<GameData>.Instance.Sound) {
					GetComponent<AudioSource>().PlayOneShot(PointSound);
				}

				_finishSoundSequence += 1;
			}

			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Only waits WaitTime seconds of frame time, with no other action.
	/// </summary>
	IEnumerator WaveFailedAction(float WaitTime) {
		float nowTime = 0f;

		while (true) {
			if (nowTime >= WaitTime) {
				break;
			}

			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
}
