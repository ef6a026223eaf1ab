/*
 * Drives the opponent's character in a real-time match from step counts received over the network,
 * replaying them one stair at a time. updateStairsCount sets the target count and how the run
 * ends. Update paces _stairsCount toward that target across one message interval, and
 * upEnemyCharacter moves the sprite one block per frame until it catches up. Once the target is
 * reached with a non-CONTINUE type, the character misses a step or plays its HP drop, and a timed
 * coroutine then calls _completeDropAction. _checkIsOpenResult or _completeDropAction ends the
 * game when the local PlayerMove has also dropped. Start plays clips whose names setCharacterID
 * fills in, so that call is expected to come first.
 */
using UnityEngine;
using System.Collections;
using System;

public class PlayerEnemyMove : MonoBehaviour {	
	public tk2dSpriteAnimator anim;
	public tk2dSpriteAnimator animEffectSpeed;
	
	/// <summary>
	/// Cached transform, used for every position and scale change on the enemy sprite.
	/// </summary>
	private Transform _playerTransform;	
	/// <summary>
	/// Compared with 0.85 by the default-mode effect checks in CharacterUp and CharacterTurn; Start
	/// sets it to 0.
	/// </summary>
	private float fGuage;	
	public bool walking;
	/// <summary>
	/// Elapsed time shared by the three drop coroutines; each one resets it to 0 when it finishes.
	/// </summary>
	private float fTime;
	public GameObject TargetCam;
	
	public AudioClip PointSound;
	public AudioClip DropSound;
	public AudioClip WaveSound;
	public AudioClip VoltSound;
	
	private string _turnAniName = string.Empty;
	private string _moveAniName = string.Empty;
	
	public GameObject SpeedEffectPrefab;
	public GameObject MoveEffectPrefab;
	public GameObject TrunEffectPrefab;
	
	public GameObject SpeedEffect;
	
	private int _moveEffectIndex = 0; //0 ~ 2
	private int _turnEffectIndex = 0; //0 ~ 2
	private bool _isActiveEffect = false;
	
	/// <summary>
	/// Pools of three effect objects each, reused round robin so one effect can keep playing while
	/// the next two start.
	/// </summary>
	private GameObject[] _moveEffectList;
	private GameObject[] _turnEffectList;
	
	/// <summary>
	/// Set true whenever a speed effect runs, and false whenever an effect check fails.
	/// </summary>
	public bool bFullGuage;
	/// <summary>
	/// Set by animation event 2; while it is true, FaileAction slides the sprite downward.
	/// </summary>
	public bool bDrop;
	
    private GameData.CHAR_ID _charID;
    private int _skinIndex;

    private string _idleAniName;
    private string _leftAniName;
    private string _rightAniName;
    private string _dropAniName;
    private string _dropHpAniName;

    private GameData.CharacterAniName _charAniName;
	private GameData.CharacterAniInfo _charInfo;
	
	// 내려가는 칸 수
	private int _updateStairsCount = 0;
	
	// 이미 내려간 칸 수
	private int _stairsCount = 0;

	// 실제로 적용시킨 칸 수
	private int _nowStairsCount = 0;

	// 한 칸은 내려가는 시간
	private float _updateTime = 0f;

	// 시간의 흐름
	private float _nowTime = 0f;

	// 메세지 수신 데이터
	private float _receiveUpdateTime = 0f;
	/// <summary>
	/// Set once the character is out of the race, either by _completeDropAction or by
	/// _checkIsOpenResult; exposed through isDrop.
	/// </summary>
	private bool _isDrop = false;

	public bool isDrop {
		get { return _isDrop; }
	}
	
	// 음치모드 실행여부
	private bool _isPlayDropAction = false;
	/// <summary>
	/// Set by Update when the target count is reached and the run must end; it stops further
	/// pacing. _isPlayDropAction then makes Update return early once the drop action has started.
	/// </summary>
	private bool _isPlayDrop = false;

	// 게이지 떨어지는 횟수
	private int _failedCount = 0;
	
	/// <summary>
	/// How the run ends after the last step: DROP_TURN makes the character miss a step, DROP_HP
	/// plays the HP drop clip, and CONTINUE never ends it from Update.
	/// </summary>
	private GPGSManager.CONTINUE_TYPE _continueType = GPGSManager.CONTINUE_TYPE.CONTINUE;
	public GPGSManager.CONTINUE_TYPE continueType {
		set { _continueType = value; }
		get { return _continueType; }
	}

	public int stairsCount {
		get { return _stairsCount; }
	}

	public GameData.CharacterAniName charAniName {
		get { return _charAniName; }
	}

	/// <summary>
	/// Ignores its argument and runs for 1.8 seconds of accumulated fTime, applying FaileAction
	/// every fixed step, then finishes the drop; the 2.0 passed by callers still yields 1.8.
	/// </summary>
	private IEnumerator IE_PlayerAni(float WaitTime)
	{
		WaitTime = 1.8f;
		
		while (true) 
		{
			if( fTime >= WaitTime)
			{
				_completeDropAction();

				fTime = 0;
				break;
			}
			FaileAction ();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	/// <summary>
	/// Same loop as IE_PlayerAni, but the wait is fixed at 1.0 second whatever is passed in.
	/// </summary>
	private IEnumerator IE_PlayerAniDropGuage(float WaitTime)
	{
		WaitTime = 1.0f;

		while (true) 
		{
			if( fTime >= WaitTime)
			{
				_completeDropAction();

				fTime = 0;
				break;
			}
			FaileAction ();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Waits a fixed 1.6 seconds without sliding the sprite, then finishes the drop.
	/// </summary>
	private IEnumerator IE_PlayerTimeFinish(float WaitTime) {
		
		WaitTime = 1.6f;
		
		while (true) 
		{
			if( fTime >= WaitTime)
			{
				_completeDropAction();
				fTime = 0;
				break;
			}
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Only waits WaitTime seconds on its own local timer, so it leaves fTime untouched.
	/// </summary>
	private IEnumerator WaveFailedAction(float WaitTime) {

		float nowTime = 0f;
		while (true) {
			if( nowTime >= WaitTime) {
				break;
			}
			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	private void _showResultPanel() {
		Singleton<GameData>.Instance.GamePlay = false;
		
		// Advances only from PLAY_GAME, so a later call cannot push back a state that has already
		// moved on.
		if( GPGSManager.getInstance().requestState == GPGSManager.REQUEST_STATE.PLAY_GAME) {
			GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_TEXT;
		}
	}

	private void _completeDropAction() {
		_isDrop = true;

		// The result is shown when the local player has also dropped, or when this enemy fell
		// short of StaircaseCount; otherwise the enemy icon is only greyed out.
		if( Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isDrop || 
		    _stairsCount < Singleton<GameData>.Instance.StaircaseCount) {
			_showResultPanel();
		}

		Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModeEnemyIcon.GrayScale(true);
		// Deactivating the object also stops this behaviour's Update and its running coroutines.
		gameObject.SetActive (false);
	}
	
	void Start(){
		
		bFullGuage = false;
		fGuage = 0;
		bDrop = false;
		walking = false;
		
		anim = GetComponent<tk2dSpriteAnimator>();
		
		_playerTransform = transform;
		
		// A child placed slightly below the sprite and hidden until a run*Effect method shows it;
		// AnimationCompleted hides it again.
		SpeedEffect = (GameObject)Instantiate(SpeedEffectPrefab);
		SpeedEffect.transform.parent = _playerTransform;
		SpeedEffect.transform.localPosition = new Vector3(0, -0.1f, 0);
		SpeedEffect.transform.GetComponent<Renderer>().enabled = false;
		animEffectSpeed = SpeedEffect.GetComponent<tk2dSpriteAnimator>();
		animEffectSpeed.AnimationCompleted = AnimationCompleted;
		
		anim.AnimationEventTriggered = AniEventTrigger;
		
		_turnEffectIndex = 0;
		_moveEffectIndex = 0;
		
		_moveEffectList = new GameObject[3];
		_turnEffectList = new GameObject[3];
		_isActiveEffect = true;
		
		// Pool objects are not parented to this object, so OnDestroy destroys them explicitly.
		for(int i = 0; i < 3; i++)  {
			_moveEffectList[i] = (GameObject)Instantiate (MoveEffectPrefab);
			_turnEffectList[i] = (GameObject)Instantiate (TrunEffectPrefab);
		}
		
		SpeedEffect.transform.GetComponent<tk2dSpriteAnimator>().Play(_charAniName.speedEffectName);
		
		playStandardAnimation();
	}
	private void _updateEnemyScoreUI() {
		
		UILabel enemyLabel = Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().enemyScoreLabel;
		enemyLabel.text = _stairsCount.ToString ();
	}
	
	/// <summary>
	/// Simulates progress when no message arrives within messageUpdateTime. Each missed interval
	/// adds 2 to 4 steps, because Random.Range with int bounds excludes 5; on the fifth miss the
	/// run is set to end with DROP_TURN instead.
	/// </summary>
	private void _updateStairsProcess() {

		if(_receiveUpdateTime >= GPGSManager.getInstance().messageUpdateTime) {
			_failedCount++;
			if( _failedCount >= 5) {
				_continueType = GPGSManager.CONTINUE_TYPE.DROP_TURN;
			} else {
				_updateStairsCount += UnityEngine.Random.Range (2, 5);
			}
			_receiveUpdateTime = 0f;
		}
		
		_receiveUpdateTime += Time.deltaTime;
	}
	
	void Update() {
		
		// Nothing runs outside a live game, or after the final drop action has been triggered
		// once.
		if(!GPGSManager.getInstance().isPlayGame || _isPlayDropAction) {
			return;
		}
		
		// 마지막 칸이고, 드롭 모드일때
		if( _isPlayDrop && _nowStairsCount >= _stairsCount) {
			
			if(_continueType == GPGSManager.CONTINUE_TYPE.DROP_TURN) {
				// DROP_TURN makes the character misstep at its current block; DROP_HP plays the HP
				// drop directly.
				upEnemyCharacter(true);
			} else if( _continueType == GPGSManager.CONTINUE_TYPE.DROP_HP) {
				playDropAni();
			}
			_isPlayDropAction = true;
		}
		// 일반 드롭 모드일때
		else {
			// Moves at most one block per frame while the displayed count lags behind
			// _stairsCount.
			upEnemyCharacter(false);
		}
		
		// Pacing step: raise _stairsCount by one, then schedule the next step or, at the target,
		// switch to drop mode.
		if(!_isPlayDrop && _nowTime >= _updateTime) {
			
			if(_stairsCount < _updateStairsCount) {
				_stairsCount++;
				_updateEnemyScoreUI();
			}
			
			if( _stairsCount != _updateStairsCount) {
				// Spreads the steps still owed across one message interval: with 3 left after this
				// increment, each following step waits a third of messageUpdateTime.
				_updateTime = GPGSManager.getInstance().messageUpdateTime / (_updateStairsCount - _stairsCount);
			} 
			else if( _continueType != GPGSManager.CONTINUE_TYPE.CONTINUE) {
				// Target reached with an ending type, so later frames go to the drop branch once
				// the sprite has caught up.
				_isPlayDrop = true;
			}
			_nowTime = 0f;
		}
		
		_nowTime += Time.deltaTime;
	}
	
	public void setCharacterID(GameData.CHAR_ID charID, int skinIndex, string charTitle) {
        // Falls back to the default character with skin 0 when UserData reports that the ID is not
        // owned.
        if(!Singleton<UserData>.Instance.existCharacter(charID)) {
            charID = GameData.CHAR_ID.CHAR_NON;
            skinIndex = 0;
        }

        _charID = charID;
        _skinIndex = skinIndex;
		
		_charInfo = Singleton<GameData>.Instance.CharacterPath[_charID];
		
        string charTitleName = string.Empty;
        // Only the base skin can take a title prefix. For SPECIAL or HIDDEN titles the special
        // name is prepended to every clip name and to the library name.
        if( _skinIndex == 0) {
            _charAniName = Singleton<GameData>.Instance.CharacterPath[charID].aniName;
			
			// 캐릭터 칭호에 따른 애니메이션 변경
			if(charTitle != string.Empty && Singleton<GameData>.Instance.characterTitleConditionDic[charID].ContainsKey(charTitle) ) {

				GameData.CharacterTitleConditionInfo charTitleInfo = Singleton<GameData>.Instance.characterTitleConditionDic[charID][charTitle];
				if ( charTitleInfo.type == GameData.CHARACTER_TITLE_TYPE.SPECIAL ||
					charTitleInfo.type == GameData.CHARACTER_TITLE_TYPE.HIDDEN ) {
					
					charTitleName = charTitleInfo.specialCharName;
				}
			}
        } else {
            _charAniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[_skinIndex].aniName;
        }
        _idleAniName = charTitleName + _charAniName.aniIdle;
        _leftAniName = charTitleName + _charAniName.aniLeft;
        _rightAniName = charTitleName + _charAniName.aniRight;
        _dropAniName = charTitleName + _charAniName.aniDrop;
        _dropHpAniName = charTitleName + _charAniName.sprDrop;
        
        string characterName = charTitleName + _charAniName.name;
        setAnimationLibrary(characterName);
    }

    public void playIdleAnimation() {
        GetComponent<tk2dSpriteAnimator>().Play(_idleAniName);
    }
    
	// 캐릭터에 맞는 애니메이션으로 변경하는 함수
    public void setAnimationLibrary(string characterName) {
        
		// Looks up the collection for the final name and loads it from Resources/Animation; the as
		// cast leaves the library null if no tk2dSpriteAnimation asset matches.
		string animationName = AnimationCollectionManager.getInstance().getCharacterAnimation(characterName).ToString();
        GetComponent<tk2dSpriteAnimator>().Library = Resources.Load("Animation/" + animationName, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
    }
	
    public void playStandardAnimation() {
        anim.Play(_idleAniName);
    }

	/// <summary>
	/// Called with each received update; it sets the count Update paces toward and how the run
	/// should end once that count is reached.
	/// </summary>
	public void updateStairsCount(GPGSManager.CONTINUE_TYPE conType, int count) {
		
		_continueType = conType;
		_updateStairsCount = count;
	}

	/// <summary>
	/// With isDrop false this walks one block toward _stairsCount; with isDrop true it makes the
	/// character fall at its current block.
	/// </summary>
	public void upEnemyCharacter(bool isDrop = false) {

		if(isDrop) {
			// 마지막이거나, 오브젝트가 없으면 
			if( Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock.Count <= ( _nowStairsCount + 1 ) ||
				Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount].objBlock == null ) {
				
				// 드롭 불러옴
				playDropAni();
			} 
			// 실제 계산해야함
			else {
				// Each call below passes a flag that sends it into its falling branch: a turn
				// block calls CharacterUp with true, and a straight block calls CharacterTurn with
				// false.
				bool bNextTurn = Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount].turn;
				Vector2 staircaseSize = Singleton<GameData>.Instance.GameManager.StaircaseSize;
				Vector3? nextBlockPos = Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount + 1 ].objBlock.transform.position
					- new Vector3(0, staircaseSize.y / 2, 0);
				
				if(bNextTurn == true) {
					CharacterUp(nextBlockPos, bNextTurn);
				} else {
					CharacterTurn(nextBlockPos, bNextTurn);
				}
			}
			
		} else {
			// 자신이 이동한 숫자보다 계단 숫자가 많으면
			if (_stairsCount > _nowStairsCount) {
				
				// 마지막이면 생략
				if (Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock.Count <= (_nowStairsCount + 1) ) {
					// At the last block the step is skipped and _nowStairsCount does not advance.
					return;
				}
				
				bool bNextTurn = Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount].turn;
				Vector2 staircaseSize = Singleton<GameData>.Instance.GameManager.StaircaseSize;
				Vector3? nextBlockPos = null;
				// The position stays null when the next block has no object, so the move then
				// keeps the current position.
				if( Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount + 1].objBlock != null) {
					nextBlockPos = Singleton<GameData>.Instance.GameManager.stageManager.listStageBlock[_nowStairsCount + 1].objBlock.transform.position
						- new Vector3(0, staircaseSize.y / 2, 0);
				}
				
				if(bNextTurn) {
					CharacterTurn(nextBlockPos, bNextTurn);
				} else {
					CharacterUp(nextBlockPos, bNextTurn);
				}
				// Counts the block as walked even when no position was applied.
				_nowStairsCount++;
			}
		}
	}
	
	private void OnDestroy() {
		for(int i = 0; i < 3; i++) {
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
	/// Slides the sprite down 30 units per second, but only after animation event 2 has set bDrop.
	/// </summary>
	private void FaileAction()
	{	
		if(bDrop)
			_playerTransform.Translate(new Vector3(0, -30.0f * Time.deltaTime, 0));
	}
	
	
	/// <summary>
	/// Alternates the left and right step clips on each call, using walking as the toggle.
	/// </summary>
	private void CharacterMove(bool isEffect)
	{
		if(walking)
		{	
			walking = false;
			anim.Play(_leftAniName);
		}
		else
		{
			walking = true;
			anim.Play(_rightAniName);
		}
	}
	
	/// <summary>
	/// When the speed effect clip ends, it is stopped and hidden until the next effect shows it.
	/// </summary>
	private void AnimationCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip)
	{
		animEffectSpeed.Stop();
		SpeedEffect.transform.GetComponent<Renderer>().enabled = false;
	}
	
	private void AnimationMoveCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip)
	{
		
	}
	
	
	/// <summary>
	/// Frame event 1 plays the arrival sound; frame event 2 starts the forced slide down with the
	/// wave sound.
	/// </summary>
	private void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3) 
	{
		if(arg2.frames[arg3].eventInt == 1)
		{	
			// 캐릭터 도착 사운드
            if( Singleton<GameData>.Instance.Sound ) {
                GetComponent<AudioSource>().Play();
            }
		}
		
		if(arg2.frames[arg3].eventInt == 2) 
		{
			bDrop = true;
			
			// 강제로 내려가는 사운드
            if( Singleton<GameData>.Instance.Sound ) {
                GetComponent<AudioSource>().PlayOneShot(WaveSound);
            }
			// This coroutine only waits, so the slide lasts as long as a drop coroutine keeps
			// calling FaileAction.
			StartCoroutine(WaveFailedAction(2.0f));
		}
	}
	
	public void PlayVoltSound()
	{
		if( Singleton<GameData>.Instance.Sound ) {
			GetComponent<AudioSource>().PlayOneShot(VoltSound);
		}
	}
	
	/// <summary>
	/// Runs the 1.0-second drop-gauge coroutine, whose 2.0 argument is replaced inside, and shows
	/// the enemy drop marker in real-time mode.
	/// </summary>
	public void playDropAni () {
		anim.Play(_dropHpAniName);
		StartCoroutine(IE_PlayerAniDropGuage(2.0f));

		if( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME ) {
			Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModeEnemyDrop.SetActive(true);
		}
	}
	
	/// <summary>
	/// Restarts the shared speed effect from frame 0 and plays the character's own turn effect on
	/// the pooled object.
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
	/// With isTurn true the character jumps to vPos, mirrors, shows a turn effect and steps; with
	/// false it mirrors and falls.
	/// </summary>
	public void CharacterTurn(Vector3? vPos, bool isTurn)
	{
		if(isTurn) {
			// turn의 좌측
			bool isShowEffect = false;
			
			if( vPos != null) {
				_playerTransform.position = vPos.Value;
			}
			
			// Negating x mirrors the sprite so it faces the new direction.
			_playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
			
			if(_isActiveEffect == true) {

				GameObject turnEffect = _turnEffectList[_turnEffectIndex];
				turnEffect.SetActive(true);
				turnEffect.GetComponent<tk2dSpriteAnimator>().Stop();
				
				
				// Cycles 0, 1, 2, 0, so the oldest of the three pooled effects is reused.
				if( _turnEffectIndex < 2) {
					_turnEffectIndex += 1;
				} else {
					_turnEffectIndex = 0;
				}
				
				// In the default mode the gauge decides. In other modes the effect shows when
				// characterEffectDelay is at most 0.17, and that shared delay is reset to 0 after
				// each check.
				if(Singleton<GameData>.Instance.SelectMode == default(GameData.MODE_ID)) {
					if(fGuage >= 0.85) {
						isShowEffect = true;
					}
					else {
						bFullGuage = false;
					}
				} else {
					if( Singleton<GameData>.Instance.characterEffectDelay <= 0.17f) {
						isShowEffect = true;
					}
					else {
						bFullGuage = false;
					}
					Singleton<GameData>.Instance.characterEffectDelay = 0f;
				}
				
				if(isShowEffect) {
					runCharacterTurnEffect(turnEffect);
				} else {
					turnEffect.GetComponent<tk2dSpriteAnimator>().Play("effect_turn");
				}
				
				// The x offset is scaled by the mirrored lossyScale.x, placing the effect 1.1
				// units ahead on the side now faced and 0.9 up; its own x scale is then flipped
				// against the player's.
				turnEffect.transform.position = _playerTransform.position + new Vector3(1.1f * _playerTransform.lossyScale.x, 0.9f, 0);
				turnEffect.transform.localScale = _playerTransform.localScale;
				turnEffect.transform.localScale = new Vector3(turnEffect.transform.localScale.x * -1, 1, 1);
			}
			
			CharacterMove(isShowEffect);
			
		} else {
			// turn의 우측
			_playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
			
			// The falling branch plays the drop clip, and IE_PlayerAni then ends the run through
			// _completeDropAction.
			anim.Play(_dropAniName);
			StartCoroutine(IE_PlayerAni(2.0f));
				
			if( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME ) {
				Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModeEnemyDrop.SetActive(true);
			}
		}
		
		// Checked after every move, so the game can end as soon as this enemy passes
		// StaircaseCount while the local player has dropped.
		_checkIsOpenResult();
	}
	
	/// <summary>
	/// Mirror of CharacterTurn for straight steps: isTurn false steps up without flipping, and
	/// isTurn true falls.
	/// </summary>
	public void CharacterUp(Vector3? vPos, bool isTurn)
	{
		if(!isTurn) {
			// turn의 우측
			bool isShowEffect = false;

			if( vPos != null) {
				_playerTransform.position = vPos.Value;
			}
			
			if(_isActiveEffect) {
				
				GameObject moveEffect = _moveEffectList[_moveEffectIndex];
				moveEffect.SetActive(true);
				moveEffect.GetComponent<tk2dSpriteAnimator>().Stop();
				
				
				if( _moveEffectIndex < 2) {
					_moveEffectIndex += 1;
				} else {
					_moveEffectIndex = 0;
				}
				
				if(Singleton<GameData>.Instance.SelectMode == default(GameData.MODE_ID)) {
					if(fGuage >= 0.85) {
						isShowEffect = true;
					}
					else {
						bFullGuage = false;
					}
				} else {
					if( Singleton<GameData>.Instance.characterEffectDelay <= 0.17f) {
						isShowEffect = true;
					}
					else {
						bFullGuage = false;
					}
					Singleton<GameData>.Instance.characterEffectDelay = 0f;
				}
				
				if(isShowEffect) {
					runCharacterUpEffect(moveEffect);
				} else {
					moveEffect.GetComponent<tk2dSpriteAnimator>().Play("effect_move");
				}
				
				// The move effect sits 1.7 units ahead in the facing direction and 0.4 up, and
				// takes the player's scale unflipped.
				moveEffect.transform.position = _playerTransform.position + new Vector3(1.7f * _playerTransform.lossyScale.x, 0.4f, 0);
				moveEffect.transform.localScale = _playerTransform.localScale; 
			}
			
			CharacterMove(isShowEffect);
			
		} else {
			// Unlike the falling branch of CharacterTurn, this one does not flip the sprite before
			// dropping.
			anim.Play(_dropAniName);
			StartCoroutine(IE_PlayerAni(2.0f));
			
			// 리얼타임에서 낙하 그래픽 보여줌
			if( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME ) {
				Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModeEnemyDrop.SetActive(true);
			}
		}
		
		_checkIsOpenResult();
	}
	
	/// <summary>
	/// Ends play only when both sides are out: the local player has dropped and this enemy has
	/// climbed past StaircaseCount.
	/// </summary>
	private void _checkIsOpenResult() {

		GameObject playerObject = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player;
		if( playerObject.GetComponent<PlayerMove>().isDrop &&
		    _stairsCount > Singleton<GameData>.Instance.StaircaseCount) {

			Singleton<GameData>.Instance.GamePlay = false;
			_isDrop = true;
			_showResultPanel();
		}
	}
}
