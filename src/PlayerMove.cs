using UnityEngine;
using System;
using System.Collections;



/// <summary>
/// The player's character. GameMgr asks it to take each step with the block's turn flag; a step
/// that matches the flag moves the player onto the next block, a step that does not makes the
/// player fall, as does an empty gauge. The fall ends the run through GameData.showRevivePopup, or
/// for realtime matches through the GPGS request state.
/// </summary>
public class PlayerMove : MonoBehaviour {

	public tk2dSpriteAnimator		anim;
	Transform 						_playerTransform;
	
	float							fGuage;		

	public bool						walking;
	float							fTime;

	public AudioClip				PointSound;
	public AudioClip				DropSound;
	public AudioClip				WaveSound;
	public AudioClip				VoltSound;
	public AudioClip				CoinSound;
	public AudioClip				BigCoinSound;
	public AudioClip				BonusSound;
	public AudioClip				RevivalSound;
	public AudioClip				StairsSound;

	public GameObject				SpeedEffectPrefab;
	public GameObject				MoveEffectPrefab;
	public GameObject				TrunEffectPrefab;

	int								_moveEffectIndex;
	int								_turnEffectIndex;

	bool							_isActiveEffect;

	GPGSManager.CONTINUE_TYPE		_continueType;

	EffectInfo[]					_moveEffectList;
	EffectInfo[]					_turnEffectList;

	string							_transformAnimationName = string.Empty;

	public bool						bFullGuage;
	public bool 					bDrop;

	bool							_isOnDanger;

	// True while the character faces right, which it does after an odd number of turns.
	bool							_isTurnCharacter;

	bool							_isTurnFailed;
	bool							_isUpFailed;

	Renderer						_speedEffectRenderer;
	tk2dSpriteAnimator				_speedEffectAnimation;

	string							_charName;

	string							_idleAniName;
	string							_leftAniName;
	string							_rightAniName;
	string							_dropAniName;
	string							_dropHpAniName;

	GameData.CharacterAniName		_charAniName;

	bool							_isTransformAnimation;
	bool							_isDrop;

	// Set while the share screenshot is taken; the fall does not end until resumeDropAnimation.
	bool							_isPauseDrop;

	bool							_isLock;

	bool							_isSetSpriteChangedEvent;

	string							_characterName;

	AudioSource						_audioSource;

	Action							_onCompleteReady;

	public struct EffectInfo
	{
		public GameObject			obj;		
		public tk2dSpriteAnimator	anim;
		public Transform			transform;
	}

	public GameData.CharacterAniName charAniName
	{
		get { return _charAniName; }
	}

	public string charName
	{
		get { return _charName; }
	}

	public bool isDrop
	{
		get { return _isDrop; }
	}

	public GPGSManager.CONTINUE_TYPE continueType
	{
		get { return _continueType; }
	}

	public bool isTransformAnimation
	{
		get { return _isTransformAnimation; }
		set { _isTransformAnimation = value; }
	}

	public string transformAnimationName
	{
		get { return _transformAnimationName; }
		set { _transformAnimationName = value; }
	}

	IEnumerator IE_PlayerAni ( float WaitTime )
	{
		while ( true )
		{
			if ( fTime >= WaitTime && _isPauseDrop == false )
			{
				fTime = 0;

				_completeDropAction();
				break;
			}
			
			// Each tick moves the player down only after a drop-frame event has set bDrop.
			FaileAction();
			
			fTime += Time.deltaTime;

			yield return new WaitForFixedUpdate();
		}
	}


	IEnumerator IE_PlayerAniDropGuage ( float WaitTime )
	{
		while ( true )
		{
			if ( fTime >= WaitTime && _isPauseDrop == false )
			{
				fTime = 0;

				_completeDropAction();
				break;
			}

			FaileAction();
			
			fTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Waits on the finish line without moving, then shows the result.
	/// </summary>
	IEnumerator IE_PlayerTimeFinish ( float WaitTime )
	{
		while ( true )
		{
			if ( fTime >= WaitTime )
			{
				fTime = 0;

				Singleton<GameData>.Instance.showResultPopup();
				break;
			}

			fTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}

	void _showResultPanel ()
	{
		Singleton<GameData>.Instance.GamePlay = false;

		if ( GPGSManager.getInstance().requestState == GPGSManager.REQUEST_STATE.PLAY_GAME )
		{
			GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_TEXT;
		}
	}

	/// <summary>
	/// The end of a fall ends the run. A realtime match ends once the enemy has fallen too or is
	/// already above the player; otherwise the enemy's own checks end it later.
	/// </summary>
	void _completeDropAction ()
	{
		_isDrop = true;

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME )
		{
			PlayerEnemyMove enemyMove = Singleton<GameData>.Instance.GameManager.PlayerEnemy.GetComponent<PlayerEnemyMove>();

			if ( enemyMove.isDrop == true || enemyMove.stairsCount > Singleton<GameData>.Instance.StaircaseCount )
			{
				_showResultPanel();
			}
		}
		else
		{
			Singleton<GameData>.Instance.showRevivePopup();
		}
	}

	/// <summary>
	/// Builds the speed effect on the player and three move and turn effects each, which the steps
	/// reuse in turn.
	/// </summary>
	void Awake ()
	{
		_playerTransform = transform;

		anim = GetComponent<tk2dSpriteAnimator>();

		_audioSource = GetComponent<AudioSource>();

		GameObject speedEffect = (GameObject)Instantiate( SpeedEffectPrefab );
		speedEffect.transform.parent = _playerTransform;
		speedEffect.transform.localPosition = new Vector3( 0, -0.1f, 0 );

		_speedEffectRenderer = speedEffect.GetComponent<Renderer>();
		_speedEffectRenderer.enabled = false;

		_speedEffectAnimation = speedEffect.GetComponent<tk2dSpriteAnimator>();
		_speedEffectAnimation.AnimationCompleted = AnimationCompleted;

		_moveEffectList = new EffectInfo[3];
		_turnEffectList = new EffectInfo[3];

		for ( int i = 0; i < 3; i++ )
		{
			_moveEffectList[i] = _createEffect( MoveEffectPrefab );
			_turnEffectList[i] = _createEffect( TrunEffectPrefab );
		}

		_isActiveEffect = true;
	}

	EffectInfo _createEffect ( GameObject prefab )
	{
		EffectInfo effectInfo = new EffectInfo();

		effectInfo.obj			= (GameObject)Instantiate( prefab );
		effectInfo.anim			= effectInfo.obj.GetComponent<tk2dSpriteAnimator>();
		effectInfo.transform	= effectInfo.obj.transform;

		return effectInfo;
	}

	/// <summary>
	/// Skips the resource load when the same character name is already applied; the cache is per
	/// instance.
	/// </summary>
	public void setAnimationLibrary ( string characterName )
	{
		if ( _characterName == characterName )
		{
			return;
		}

		string spriteLibraryName = AnimationCollectionManager.getInstance().getCharacterAnimation( characterName ).ToString();

		GetComponent< tk2dSpriteAnimator >().Library = Resources.Load( "Animation/" + spriteLibraryName, typeof( tk2dSpriteAnimation ) ) as tk2dSpriteAnimation;

		_characterName = characterName;
	}

	public void setSpriteChangedEvent ()
	{
		if ( _isSetSpriteChangedEvent == true )
		{
			return;
		}
			
		_isSetSpriteChangedEvent = true;

		GetComponent< tk2dSprite >().SpriteChanged += changedSprite;
	}

	public void removeSpriteChangedEvent ()
	{
		if ( _isSetSpriteChangedEvent == false )
		{
			return;
		}

		_isSetSpriteChangedEvent = false;

		GetComponent< tk2dSprite >().SpriteChanged -= changedSprite;
	}

	public void setIsLock ( bool isLock )
	{
		_isLock = isLock;
	}

	/// <summary>
	/// Handler for sprite changes, so a new frame keeps the grayscale shader while locked; it never
	/// restores the default shader.
	/// </summary>
	void changedSprite( tk2dBaseSprite obj ) 
	{
		if ( _isLock == true )
		{
			GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
		}
	}

	void updateShader ()
	{
		if ( _isLock == true )
		{
			GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
		}
		else
		{
			GetComponent<MeshRenderer>().material.shader = Singleton<GameData>.Instance.GameManager.shaderDefault;
		}
	}

	/// <summary>
	/// Readies the player for a new run on block 0: facing left like the first flight of stairs,
	/// no fall pending and any fall of the last run stopped.
	/// </summary>
	public void initCharacter ()
	{
		StopAllCoroutines();

		fGuage				= 0;
		fTime				= 0;
		walking				= false;
		bDrop				= false;
		bFullGuage			= false;

		_isTurnCharacter	= false;
		_isTurnFailed		= false;
		_isUpFailed			= false;
		_isDrop				= false;
		_isPauseDrop		= false;
		_isOnDanger			= false;
		_isActiveEffect		= true;

		_continueType		= GPGSManager.CONTINUE_TYPE.CONTINUE;

		_playerTransform.localScale = new Vector3( 1, 1, 1 );

		_speedEffectRenderer.enabled = false;
	}

	/// <summary>
	/// Resolves every animation name for the character and skin, and wires the audio source,
	/// transform and animator; call before any play or sound method.
	/// </summary>
	public void setAniName ( GameData.CHAR_ID charID, int skinIndex )
	{
		bDrop		= false;

		GameData.CharacterAniName		charAniName;

		// Skin 0 is the base character; other indices read from the skin list.
		if ( skinIndex != 0 )
		{
			charAniName	= Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName;
		}
		else
		{
			charAniName	= Singleton<GameData>.Instance.CharacterPath[charID].aniName;
		}

		_charAniName	= charAniName;

		string titlePrefix = string.Empty;

		// Title prefixes apply only to the base skin, and only for SPECIAL or HIDDEN titles.
		if ( skinIndex == 0 )
		{
			string selectTitle = Singleton<UserData>.Instance.getCharTitleSelect( charID );

			if ( selectTitle != string.Empty )
			{
				GameData.CharacterTitleConditionInfo conditionInfo = Singleton<GameData>.Instance.characterTitleConditionDic[charID][selectTitle];

				if ( conditionInfo.type == GameData.CHARACTER_TITLE_TYPE.SPECIAL || 
				     conditionInfo.type == GameData.CHARACTER_TITLE_TYPE.HIDDEN )
				{
					titlePrefix = conditionInfo.specialCharName;
				}
			}
		}

		_charName			= titlePrefix + charAniName.name;
		
		_idleAniName		= titlePrefix + charAniName.aniIdle;
		
		_leftAniName		= titlePrefix + charAniName.aniLeft;
		
		_rightAniName		= titlePrefix + charAniName.aniRight;
		
		_dropAniName		= titlePrefix + charAniName.aniDrop;

		_dropHpAniName		= titlePrefix + charAniName.sprDrop;

		_audioSource = GetComponent<AudioSource>();

		_playerTransform			 = transform;

		anim						 = GetComponent<tk2dSpriteAnimator>();

		// Assignment replaces any earlier handler instead of adding one.
		anim.AnimationEventTriggered = AniEventTrigger;

		// The prefixed name is used, so a titled character loads a different animation library.
		setAnimationLibrary( _charName );
	}

	public void setLeftAniName ( string aniName )
	{
		_leftAniName = aniName;
	}

	public void setRightAniName ( string aniName )
	{
		_rightAniName = aniName;
	}

	public void setDropAniName ( string aniName )
	{
		_dropAniName = aniName;
	}

	public void setDropHpAniName ( string aniName )
	{
		_dropHpAniName = aniName;
	}

	/// <summary>
	/// The speed effect is started here so that a full-gauge step can replay it from frame 0.
	/// </summary>
	public void setSpeedEffectName ( string name )
	{
		_charAniName.speedEffectName = name;

		_speedEffectAnimation.Play( name );
	}

	public void setMoveEffectName ( string name )
	{
		_charAniName.moveEffectName = name;
	}

	public void setTurnEffectName ( string name )
	{
		_charAniName.turnEffectName = name;
	}

	public bool getIsTurnCharacter ()
	{
		return _isTurnCharacter;
	}

	public bool getIsTurnFailed ()
	{
		return _isTurnFailed;
	}

	public bool getIsUpFailed ()
	{
		return _isUpFailed;
	}

	public void runStandardAnimation ()
	{
		anim.Play( _idleAniName );

		_isLock = false;
		updateShader ();
	}

	public void runLockAnimation ()
	{
		anim.Play( _idleAniName );

		_isLock = true;
		updateShader ();
	}

	/// <summary>
	/// Stands the character on its left step, so the next step plays the right one.
	/// </summary>
	public void runLeftAnimation ()
	{
		walking = false;

		anim.Play( _leftAniName );
	}

	/// <summary>
	/// Plays the dash character's ready clip and calls onDone once it has played.
	/// </summary>
	public void runReadyAnimation ( Action onDone )
	{
		_onCompleteReady = onDone;

		anim.AnimationCompleted = _completeReadyAnimation;

		anim.Play( _charName + "_ready" );
	}

	void _completeReadyAnimation ( tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip )
	{
		// Cleared so the step clips that follow do not call it again.
		anim.AnimationCompleted = null;

		_onCompleteReady();
	}

	/// <summary>
	/// Called once the share screenshot is taken; a fall held for it then ends.
	/// </summary>
	public void resumeDropAnimation ()
	{
		_isPauseDrop = false;
	}
	
	public void setActiveEffect ( bool isActive )
	{
		_isActiveEffect = isActive;
	}

	void FaileAction()
	{
		if ( bDrop == false )
		{
			return;
		}
		
		_playerTransform.Translate( new Vector3( 0, -30 * Time.deltaTime, 0 ), Space.World );
	}

	public void initReviveData ()
	{
		_isTurnFailed = false;
		_isUpFailed = false;
	}

	/// <summary>
	/// Does nothing once the run has failed; a pending transform animation replaces one step and is
	/// cleared after playing.
	/// </summary>
	void CharacterMove ()
	{
		if ( Singleton<GameData>.Instance.Failed == true )
		{
			return;
		}

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL )
		{
			_checkKickBest();
		}

		if ( _isTransformAnimation == true )
		{
			anim.Play( _transformAnimationName );

			_isTransformAnimation = false;
			
			return;
		}

		// Steps alternate: the left clip plays when walking was true, the right clip otherwise.
		if ( walking == true )
		{
			walking = false;
			
			anim.Play( _leftAniName );
		}
		else
		{
			walking = true;
			
			anim.Play( _rightAniName );
		}
	}

	void PlayStairsSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( StairsSound );
		}
	}

	public void PlayVoltSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( VoltSound );
		}
	}

	public void playCoinSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( CoinSound );
		}
	}

	public void playBigCoinSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( BigCoinSound );
		}
	}

	public void playBonusSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( BonusSound );
		}
	}

	public void playRevivalSound ()
	{
		if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( RevivalSound );
		}
	}

	public void playSound ( AudioClip audioClip )
	{
		_audioSource.PlayOneShot( audioClip );
	}

	void AnimationCompleted ( tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip )
	{
		_speedEffectAnimation.Stop();
		_speedEffectRenderer.enabled = false;
	}

	/// <summary>
	/// A share prompt appears only outside the bonus map in standard mode after at least 10 plays.
	/// Example: 150 stairs against a best of 120 qualifies; 250 against an overall best of 400 does
	/// not, because the per-character check needs more than 300. The fall then waits for the
	/// screenshot.
	/// </summary>
	void _checkShareImage ()
	{
		if ( Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS &&
		     Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL &&
		     Singleton<UserData>.Instance.PlayCount >= 10 )
		{
			bool isShare = false;

			int StairCaseTemp = Singleton<GameData>.Instance.StaircaseCount;

			if ( StairCaseTemp > 100 && StairCaseTemp > Singleton<UserData>.Instance.BestScore )
			{
				isShare = true;
			}
			else if ( StairCaseTemp > 300 &&
			          Singleton<UserData>.Instance.charBestDictionary.ContainsKey( Singleton<GameData>.Instance.SelectCharacter ) == true &&
			          StairCaseTemp > Singleton<UserData>.Instance.charBestDictionary[ Singleton<GameData>.Instance.SelectCharacter ] )
			{
				isShare = true;
			}

			if ( isShare == true )
			{
				Singleton<GameData>.Instance.isShareScreenShot = isShare;

				_isPauseDrop = true;
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().showSharePopup();
			}
		}
	}

	/// <summary>
	/// Frame event int 1 plays the source's own clip; 2 starts the downward fall and plays the drop
	/// sound.
	/// </summary>
	void AniEventTrigger ( tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3 )
	{
		if ( arg2.frames[arg3].eventInt == 1 && Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.Play();
		}
		
		if ( arg2.frames[arg3].eventInt == 2 )
		{
			bDrop = true;
			
			if ( Singleton<GameData>.Instance.Sound == true )
			{
				_audioSource.PlayOneShot( DropSound );
			}
		}
	}

	/// <summary>
	/// Wave heights: above -50 the wave takes the player; the danger sign turns on above -250 and
	/// off only below -350, so small swings between these do not make it flicker.
	/// </summary>
	public void checkWave( float wavePosY )
	{
		if ( wavePosY > -50 && Singleton<GameData>.Instance.Failed == false )
		{
			if ( Singleton<GameData>.Instance.Sound == true )
			{
				_audioSource.PlayOneShot( WaveSound );
			}

			playDropHpAction();
		}

		if ( _isOnDanger == true )
		{
			if ( wavePosY < -350 )
			{
				Singleton<GameData>.Instance.GameManager.gameUIManager.getWaveModeUI().danger.SetActive( false );

				_isOnDanger = false;
			}
		}
		else
		{
			if ( wavePosY > -250 )
			{
				Singleton<GameData>.Instance.GameManager.gameUIManager.getWaveModeUI().danger.SetActive( true );
				
				_isOnDanger = true;
			}
		}
	}
	
	public void GetGuage ( float guage )
	{
		fGuage = guage;

		// Zero or negative gauge triggers the drop; realtime mode also shows its drop panel.
		if ( fGuage <= 0 && Singleton<GameData>.Instance.Failed == false )
		{	
			playDropHpAction ();
			
			if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME )
			{
				Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModePlayerDrop.SetActive( true );
			}
		}
	}

	/// <summary>
	/// The fall for an empty gauge or a lost race. Ignored once the run has failed or finished, so
	/// callers may repeat it every frame; in team mode the next member takes over instead while
	/// one is left.
	/// </summary>
	public void playDropHpAction ()
	{
		if ( Singleton<GameData>.Instance.Failed == true )
		{
			return;
		}

		if ( _nextTeamCharacter( null ) == true )
		{
			return;
		}

		_startDrop( GPGSManager.CONTINUE_TYPE.DROP_HP );

		anim.Play( _dropHpAniName );
		
		StartCoroutine( IE_PlayerAniDropGuage( 1f ) );
	}

	/// <summary>
	/// Starts every fall: the run is marked failed, so GameMgr takes no more input or gauge ticks
	/// and skips the coin of this step.
	/// </summary>
	void _startDrop ( GPGSManager.CONTINUE_TYPE continueType )
	{
		Singleton<GameData>.Instance.Failed = true;

		_continueType	= continueType;
		_isTurnFailed	= false;
		_isUpFailed		= false;
		fTime			= 0;

		if ( Singleton<GameData>.Instance.Vibration == true )
		{
			Handheld.Vibrate ();
		}

		Singleton<GameData>.Instance.GameManager.stageManager.dropBestObject();

		_checkShareImage();
	}

	/// <summary>
	/// A wrong step: GameMgr has already counted the step, so the counters go back to the block
	/// the player stands on, and the player falls from it (or hands over to the next team member).
	/// </summary>
	void _failStep ( bool isTurnStep )
	{
		Singleton<GameData>.Instance.StaircaseCount--;
		Singleton<GameData>.Instance.timeModeCount++;
		Singleton<GameData>.Instance.dragonModeCount--;

		if ( _nextTeamCharacter( isTurnStep ) == true )
		{
			return;
		}

		_startDrop( GPGSManager.CONTINUE_TYPE.DROP_TURN );

		if ( isTurnStep == true )
		{
			_isTurnFailed = true;

			// Mirrors the sprite by negating the x scale; y and z are reset to 1.
			_playerTransform.localScale = new Vector3( _playerTransform.localScale.x * -1, 1, 1 );
		}
		else
		{
			_isUpFailed = true;
		}

		anim.Play( _dropAniName );
		
		StartCoroutine( IE_PlayerAni( 1.8f ) );

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME )
		{
			Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModePlayerDrop.SetActive( true );
		}
	}

	/// <summary>
	/// In team mode a fall hands over to the next member while the last slot is not yet playing;
	/// the leaving member's puppet falls in its place. isTurnDrop null is a gauge fall.
	/// </summary>
	bool _nextTeamCharacter ( bool? isTurnDrop )
	{
		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM &&
		     Singleton<GameData>.Instance.teamSlotSequence < (int)GameData.TEAM_SLOT_ID.slot3 )
		{
			Singleton<GameData>.Instance.GameManager.gameUIManager.getTeamModeUI().nextTeamCharacter( isTurnDrop );

			return true;
		}

		return false;
	}

	/// <summary>
	/// The full speed effect shows in normal mode while the gauge is at 0.85 or more, and in other
	/// modes when this step came within 0.17 s of the last one.
	/// </summary>
	bool _isShowSpeedEffect ()
	{
		bool isShowEffect = false;

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL )
		{
			if ( fGuage >= 0.85f )
			{
				isShowEffect = true;
			}
		}
		else
		{
			if ( Singleton<GameData>.Instance.characterEffectDelay <= 0.17f )
			{
				isShowEffect = true;
			}

			Singleton<GameData>.Instance.characterEffectDelay = 0f;
		}

		if ( isShowEffect == false )
		{
			bFullGuage = false;
		}

		return isShowEffect;
	}

	void runCharacterTurnEffect ( tk2dSpriteAnimator turnEffect )
	{
		bFullGuage = true;

		_speedEffectRenderer.enabled = true;

		_speedEffectAnimation.PlayFromFrame( 0 );

		turnEffect.Play( _charAniName.turnEffectName );
	}

	void runCharacterUpEffect ( tk2dSpriteAnimator moveEffect )
	{
		bFullGuage = true;

		_speedEffectRenderer.enabled = true;

		_speedEffectAnimation.PlayFromFrame( 0 );

		moveEffect.Play( _charAniName.moveEffectName );
	}

	/// <summary>
	/// A turn step: right when the block is a turn block, so the player faces the other way and
	/// moves onto the next block; otherwise the player turns and falls.
	/// </summary>
	public void CharacterTurn ( Vector3? vPos, bool isTurn )
	{
		if ( isTurn == false )
		{
			_failStep( true );

			return;
		}

		bool isShowEffect = false;

		if ( vPos != null )
		{
			_playerTransform.position = vPos.Value;
		}

		_playerTransform.localScale = new Vector3( _playerTransform.localScale.x * -1, 1, 1 );

		_isTurnCharacter = !_isTurnCharacter;

		if ( _isActiveEffect == true )
		{
			// The three effect objects are reused round-robin.
			EffectInfo turnEffect = _turnEffectList[_turnEffectIndex];
			turnEffect.obj.SetActive( true );
			turnEffect.anim.Stop();

			_turnEffectIndex = ( _turnEffectIndex + 1 ) % 3;

			isShowEffect = _isShowSpeedEffect();

			if ( isShowEffect == true )
			{
				runCharacterTurnEffect( turnEffect.anim );
			}
			else
			{
				turnEffect.anim.Play( "effect_turn" );
			}

			// The offset is multiplied by lossyScale.x so the effect lands on the side the
			// character is facing.
			turnEffect.transform.position = _playerTransform.position + new Vector3( 1.1f * _playerTransform.lossyScale.x, 0.9f, 0 );
			turnEffect.transform.localScale = new Vector3( _playerTransform.localScale.x * -1, 1, 1 );
		}

		CharacterMove();

		_completeStep();
	}

	/// <summary>
	/// An up step: right when the block is not a turn block, so the player moves onto the next
	/// block; otherwise the player falls.
	/// </summary>
	public void CharacterUp ( Vector3? vPos, bool isTurn )
	{
		if ( isTurn == true )
		{
			_failStep( false );

			return;
		}

		bool isShowEffect = false;

		if ( vPos != null )
		{
			_playerTransform.position = vPos.Value;
		}

		if ( _isActiveEffect == true )
		{
			EffectInfo moveEffect = _moveEffectList[_moveEffectIndex];
			moveEffect.obj.SetActive( true );
			moveEffect.anim.Stop();

			_moveEffectIndex = ( _moveEffectIndex + 1 ) % 3;

			isShowEffect = _isShowSpeedEffect();

			if ( isShowEffect == true )
			{
				runCharacterUpEffect( moveEffect.anim );
			}
			else
			{
				moveEffect.anim.Play( "effect_move" );
			}

			moveEffect.transform.position = _playerTransform.position + new Vector3( 1.7f * _playerTransform.lossyScale.x, 0.4f, 0 );
			moveEffect.transform.localScale = _playerTransform.localScale;
		}

		CharacterMove();

		_completeStep();
	}

	/// <summary>
	/// What every right step adds once the player stands on the new block: pet experience, the
	/// block's stairs-skin (or glass) animation and sound, the finish line and, in a realtime match,
	/// the win over a fallen enemy.
	/// </summary>
	void _completeStep ()
	{
		_addPetExp();

		Singleton<GameData>.Instance.GameManager.stageManager.playBlockSkinAnimation( Singleton<GameData>.Instance.StaircaseCount );

		if ( Singleton<UserData>.Instance.selectedStairsID != GameData.STAIRS_ID.DEFAULT )
		{
			PlayStairsSound();
		}

		_checkTimeFinish();

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME )
		{
			_checkIsOpenResult();
		}
	}

	/// <summary>
	/// Time attack ends on stair 200, stage, spurt and battle on their last stair: timeModeCount
	/// counts down to it. Reaching it first clears the stage.
	/// </summary>
	void _checkTimeFinish ()
	{
		GameData.MODE_ID modeID = Singleton<GameData>.Instance.SelectMode;

		if ( modeID != GameData.MODE_ID.TIME_ATTACK && modeID != GameData.MODE_ID.STAGE &&
		     modeID != GameData.MODE_ID.SPURT && modeID != GameData.MODE_ID.BATTLE )
		{
			return;
		}

		if ( Singleton<GameData>.Instance.Failed == true || Singleton<GameData>.Instance.timeModeCount != 0 )
		{
			return;
		}

		Singleton<GameData>.Instance.Failed = true;

		if ( modeID != GameData.MODE_ID.TIME_ATTACK )
		{
			Singleton<GameData>.Instance.isClearStage = true;
		}

		if ( Singleton<GameData>.Instance.timeFinishObject != null )
		{
			Singleton<GameData>.Instance.timeFinishObject.GetComponent<TimeFinishManager>().playFinishAni();
		}
		else if ( Singleton<GameData>.Instance.Sound == true )
		{
			_audioSource.PlayOneShot( PointSound );
		}

		Singleton<GameData>.Instance.GameManager.hideUpTurnButton();

		fTime = 0;

		StartCoroutine( IE_PlayerTimeFinish( 1.6f ) );
	}

	/// <summary>
	/// Ends a realtime match once the enemy has fallen and the player has climbed past it.
	/// </summary>
	void _checkIsOpenResult ()
	{
		PlayerEnemyMove enemyMove = Singleton<GameData>.Instance.GameManager.PlayerEnemy.GetComponent<PlayerEnemyMove>();

		if ( enemyMove.isDrop == true && Singleton<GameData>.Instance.StaircaseCount > enemyMove.stairsCount )
		{
			_showResultPanel();
		}
	}

	void _addPetExp ()
	{
		// Multipliers of 1 or less are treated as 1. Example: 1.5 adds 1.5 exp per call.
		if ( Singleton<UserData>.Instance.multiplePet > 1.0f )
		{
			Singleton<GameData>.Instance.gameScore.petExp += ( 1f * Singleton<UserData>.Instance.multiplePet );
		}
		else
		{
			Singleton<GameData>.Instance.gameScore.petExp += 1;
		}
	}

	/// <summary>
	/// Fires only when the stair count equals the best score exactly, so it triggers once per
	/// crossing; negative x scale means facing right.
	/// </summary>
	void _checkKickBest ()
	{
		if ( Singleton<GameData>.Instance.StaircaseCount == Singleton<UserData>.Instance.BestScore )
		{
			bool isRight = false;

			if ( _playerTransform.localScale.x < 0 )
			{
				isRight = true;
			}

			Singleton<GameData>.Instance.GameManager.stageManager.kickBestObject( true, isRight );
		}
	}
}
