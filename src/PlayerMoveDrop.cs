/*
 * Drives a tk2d-animated player character. setAniName resolves the clip names, with an optional
 * title prefix, and caches the animator and audio source. After that, the turn, up and drop
 * methods play a clip and start a coroutine that sinks the sprite once an animation event sets
 * bDrop, then deactivates the object. The shared fTime counter is advanced by whichever coroutine
 * is running and reset to zero when it finishes. Wave and gauge checks start the same drop
 * sequence, and the lock state swaps the material shader between grayscale and default.
 */
using UnityEngine;
using System.Collections;



public class PlayerMoveDrop : MonoBehaviour {

	public tk2dSpriteAnimator		anim;
	Transform 						_playerTransform;
	
	float							fGuage;		

	public bool						walking;
	/// <summary>
	/// Elapsed seconds shared by the three drop coroutines; each adds Time.deltaTime per step and
	/// resets it to 0 on completion, so two running at once would advance the same counter.
	/// </summary>
	float							fTime;

	
	public  GameObject				TargetCam;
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

	public GameObject				SpeedEffect;

	int								_moveEffectIndex;
	int								_turnEffectIndex;

	bool							_isActiveEffect;

	bool							_isFailedMissTurn;

	GPGSManager.CONTINUE_TYPE		_continueType;

	EffectInfo[]					_moveEffectList;
	EffectInfo[]					_turnEffectList;

	string							_transformAnimationName = string.Empty;

	public bool						bFullGuage;
	/// <summary>
	/// Set by an animation frame event with eventInt 2; until then FaileAction leaves the transform
	/// where it is.
	/// </summary>
	public bool 					bDrop;

	/// <summary>
	/// Remembers whether the wave danger indicator is shown, so checkWave only toggles it when
	/// crossing a threshold.
	/// </summary>
	bool							_isOnDanger;

	bool							_isTurnCharacter;

	bool							_isTurnFailed;
	bool							_isUpFailed;

	Renderer						_speedEffectRenderer;
	tk2dSpriteAnimator				_speedEffectAnimation;

	GameData.CHAR_ID				_charID;
	int								_skinIndex;

	string							_charName;

	string							_idleAniName;
	string							_leftAniName;
	string							_rightAniName;
	string							_dropAniName;
	string							_dropHpAniName;

	GameData.CharacterAniName		_charAniName;

	bool							_isTransformAnimation;
	bool							_isDrop;

	bool							_isStartPlayer;

	bool							_isLock;

	/// <summary>
	/// Guards against subscribing changedSprite to SpriteChanged more than once.
	/// </summary>
	bool							_isSetSpriteChangedEvent;

	/// <summary>
	/// Name of the last library loaded by setAnimationLibrary, used to skip reloading the same one.
	/// </summary>
	string							_characterName;

	AudioSource						_audioSource;

	public struct EffectInfo
	{
		public GameObject			obj;		
		public tk2dSpriteAnimator	anim;
		public tk2dSprite			sprite;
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
		// The argument is overwritten, so this wait is fixed at 1.8 seconds of accumulated delta
		// time.
		WaitTime = 1.8f;

		while ( true )
		{
			if ( fTime >= WaitTime )
			{
				_completeDropAction();
				
				fTime = 0;
				break;
			}
			
			// Runs every step before the timeout, sinking the sprite once bDrop has become true.
			FaileAction();
			
			fTime += Time.deltaTime;

			yield return new WaitForFixedUpdate();
		}
	}


	IEnumerator IE_PlayerAniDropGuage ( float WaitTime )
	{
		// Fixed at 1 second regardless of the argument passed by the gauge and wave drops.
		WaitTime = 1f;
		
		while ( true )
		{
			if ( fTime >= WaitTime )
			{
				_completeDropAction();
				
				fTime = 0;
				break;
			}

			FaileAction();
			
			fTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}




	IEnumerator IE_PlayerTimeFinish ( float WaitTime )
	{
		// Waits 1.6 seconds without calling FaileAction, so the sprite does not sink during this
		// wait.
		WaitTime = 1.6f;
		
		while ( true )
		{
			if ( fTime >= WaitTime )
			{
				_completeDropAction();
				
				fTime = 0;
				break;
			}

			fTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}

	void _showResultPanel ()
	{
		// Advances only from PLAY_GAME to SHOW_RESULT_TEXT; any other request state is left
		// untouched.
		if ( GPGSManager.getInstance().requestState == GPGSManager.REQUEST_STATE.PLAY_GAME )
		{
			GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_TEXT;
		}
	}

	void _completeDropAction ()
	{
		gameObject.SetActive( false );
	}

	void Start () 
	{
	}

	public void setAnimationLibrary ( string characterName )
	{
		// Comparing against the cached name avoids a Resources.Load each time the same character
		// is set again.
		if ( _characterName == characterName )
		{
			return;
		}

		string spriteLibraryName = AnimationCollectionManager.getInstance().getCharacterAnimation( characterName ).ToString();

		// Loads from Resources under "Animation/"; the as-cast yields null if the asset is missing
		// or of another type.
		GetComponent< tk2dSpriteAnimator >().Library = Resources.Load( "Animation/" + spriteLibraryName, typeof( tk2dSpriteAnimation ) ) as tk2dSpriteAnimation;

		_characterName = characterName;
	}

	public void setAnimationID ( GameData.ANIMATION_ID animationID )
	{
		GetComponent< tk2dSpriteAnimator >().Library = Resources.Load( "Animation/" + animationID.ToString(), typeof( tk2dSpriteAnimation ) ) as tk2dSpriteAnimation;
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

	void changedSprite( tk2dBaseSprite obj ) 
	{
		if ( _isLock == true )
		{
			// While locked, the grayscale shader is set again on every sprite change.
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

	public void initCharacter ()
	{
	}

	/// <summary>
	/// Must run before the animation and sound methods, because it caches anim and _audioSource and
	/// hooks the frame event handler.
	/// </summary>
	public void setAniName ( GameData.CHAR_ID charID, int skinIndex )
	{
		_charID		= charID;

		bDrop		= false;

		GameData.CharacterAniName		charAniName;

		// A nonzero skin index takes names from that skin entry; index 0 uses the base character
		// names and is the only case that can receive a title prefix.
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

		anim.AnimationEventTriggered = AniEventTrigger;

		// The library is chosen by the prefixed _charName, so a special title can select a
		// different animation set.
		setAnimationLibrary( _charName );
	}

	public void setIdleAniName ( string aniName )
	{
		_idleAniName = aniName;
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

	public void setMoveEffectName ( string name )
	{
		_charAniName.moveEffectName = name;
	}

	public void setTurnEffectName ( string name )
	{
		_charAniName.turnEffectName = name;
	}

	public GameData.CharacterAniName getAniName ()
	{
		return _charAniName;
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
		// Clearing the lock before updateShader restores the default shader.
		updateShader ();
	}

	public void runLockAnimation ()
	{
		anim.Play( _idleAniName );

		_isLock = true;
		updateShader ();
	}
	
	public void setActiveEffect ( bool isActive )
	{
		_isActiveEffect = isActive;
	}


	void _startMissPlay ()
	{
		Singleton<GameData>.Instance.isMiss = true;
	}

	void _stopMissPlay ()
	{
		Singleton<GameData>.Instance.isMiss = false;
	}


	void FaileAction()
	{
		if ( bDrop == false )
		{
			return;
		}
		
		// Moves down 30 world units per second, for example 0.5 units in a 1/60 s step.
		_playerTransform.Translate( new Vector3( 0, -30 * Time.deltaTime, 0 ), Space.World );
	}

	public void initReviveData ()
	{
		_isTurnFailed = false;
		_isUpFailed = false;
	}

	void CharacterMove ( bool isEffect )
	{
		// Once the game has failed, no further walk animation or best-score check runs.
		if ( Singleton<GameData>.Instance.Failed == true )
		{
			return;
		}

		if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL )
		{
			_checkKickBest();
		}

		// A pending transform animation takes one step in place of the walk clip and is consumed
		// by clearing the flag.
		if ( _isTransformAnimation == true )
		{
			anim.Play( _transformAnimationName );

			_isTransformAnimation = false;
			
			return;
		}

		// Alternates clips on each call: when walking is true, the left clip plays and walking
		// becomes false.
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

	public void PlayStairsSound ()
	{
		// Every clip-specific play method is gated by the global Sound setting; playSound below is
		// not.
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
		// Hides the speed effect and stops its animation once a clip completes.
		_speedEffectAnimation.Stop();
		_speedEffectRenderer.enabled = false;
	}

	void _checkShareImage ()
	{
		// Sharing is considered only on non-bonus maps in normal mode after at least 10 plays.
		if ( Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS &&
		     Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL &&
		     Singleton<UserData>.Instance.PlayCount >= 10 )
		{
			bool isShare = false;

			int StairCaseTemp = Singleton<GameData>.Instance.StaircaseCount;

			// For example, 150 stairs with a best of 120 shares; 250 stairs with a best of 300
			// fails here, and also fails the next branch, which needs more than 300 stairs and a
			// higher count than that character's own best.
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
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().showSharePopup();
			}
		}
	}

	void AniEventTrigger ( tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3 )
	{
		// A frame with eventInt 1 plays the AudioSource's assigned clip, not one of the clips held
		// in the fields above.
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

	public void checkWave( float wavePosY )
	{
		// A wave above -50 ends the game and starts the one-second gauge drop sequence.
		if ( wavePosY > -50 )
		{
			Singleton<GameData>.Instance.Failed = true;
			
			anim.Play( _dropHpAniName );
			
			StartCoroutine( IE_PlayerAniDropGuage( 2 ) );
		}

		// Hysteresis: the danger indicator turns on above -250 and only turns off below -350, so a
		// wave at -300 keeps its current state.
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

		// A gauge of zero or below starts the drop; realtime mode also shows its own player-drop
		// UI.
		if ( fGuage <= 0 )
		{	
			playDropHpAction ();
			
			if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME )
			{
				Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().RealTimeModePlayerDrop.SetActive( true );
			}
		}
	}

	public void playDropHpAction ()
	{
		anim.Play( _dropHpAniName );
		
		StartCoroutine( IE_PlayerAniDropGuage( 2 ) );
	}

	void runCharacterTurnEffect ( tk2dSpriteAnimator turnEffect )
	{
		bFullGuage = true;

		// Restarts the speed effect from frame 0, and AnimationCompleted hides it again.
		_speedEffectRenderer.enabled = true;

		_speedEffectAnimation.PlayFromFrame( 0 );

		turnEffect.Play( _charAniName.turnEffectName );
	}

	public void runCharacterUpEffect ( tk2dSpriteAnimator moveEffect )
	{
		bFullGuage = true;

		_speedEffectRenderer.enabled = true;

		_speedEffectAnimation.PlayFromFrame( 0 );

		moveEffect.Play( _charAniName.moveEffectName );
	}

	public void CharacterTurn ()
	{
		if ( Singleton<GameData>.Instance.Vibration == true )
		{
			Handheld.Vibrate ();
		}

		// Mirrors the sprite horizontally by negating x; y and z are forced back to 1.
		transform.localScale = new Vector3( transform.localScale.x * -1, 1, 1 );
		
		GetComponent<tk2dSpriteAnimator>().Play( _dropAniName );
		
		// Starts the 1.8-second drop wait, during which the drop clip's event can make the sprite
		// sink.
		StartCoroutine( IE_PlayerAni( 2 ) );
	}

	public void CharacterUp ()
	{
		if ( Singleton<GameData>.Instance.Vibration == true )
		{
			Handheld.Vibrate ();
		}

		anim.Play( _dropAniName );
		
		StartCoroutine( IE_PlayerAni( 2 ) );
	}

	void _addPetExp ()
	{
		// A multiplier above 1 adds that amount (1.5 adds 1.5); anything at or below 1 adds
		// exactly 1.
		if ( Singleton<UserData>.Instance.multiplePet > 1.0f )
		{
			Singleton<GameData>.Instance.gameScore.petExp += ( 1f * Singleton<UserData>.Instance.multiplePet );
		}
		else
		{
			Singleton<GameData>.Instance.gameScore.petExp += 1;
		}
	}

	void _checkKickBest ()
	{
		// Fires only when the stair count exactly equals the best score, so it triggers once as
		// the best is reached.
		if ( Singleton<GameData>.Instance.StaircaseCount == Singleton<UserData>.Instance.BestScore )
		{
			bool isRight = false;

			// A negative x scale, from CharacterTurn's mirroring, is reported as facing right.
			if ( _playerTransform.localScale.x < 0 )
			{
				isRight = true;
			}

			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().kickBestObject( true, isRight );
		}
	}
}
