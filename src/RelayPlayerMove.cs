using System.Collections;
using UnityEngine;

/// <summary>
/// Relay mode rival: climbs one stair every _updateTime seconds by itself. When the player
/// reaches it, playDropAni stops it, plays its drop clip and removes it.
/// </summary>
public class RelayPlayerMove : MonoBehaviour {
	tk2dSpriteAnimator anim;

	Transform _playerTransform;
	bool walking = false;
	float fTime = 0;

	bool _isUpdateFlipX;

	bool bDrop = false;

	GameData.CharacterAniName _charAniName;

	/// <summary>
	/// The fall lasts 1 s of accumulated deltaTime, then the rival is destroyed.
	/// </summary>
	IEnumerator IE_PlayerAniDropGuage(float WaitTime)
	{
		while (true) 
		{
			if (fTime >= WaitTime) {
				_completeDropAction ();
				fTime = 0f;
				break;
			}
			// The rival moves downward only after an animation event has set bDrop.
			FaileAction ();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	int _nowStairsCount;
	public int stairsCount{
		get{return _nowStairsCount;}
	}

	bool _isPlayDropAction;

	void _completeDropAction(){
		Destroy (this.gameObject);
	}

	void startRelayPlayer(){
		bDrop = false;
		walking = false;

		anim = this.GetComponent<tk2dSpriteAnimator>();
		_playerTransform = this.transform;

		anim.AnimationEventTriggered = AniEventTrigger;

		_decreaseUpdateCount = 0;
		_nowTime = 0;
		_isUpdateFlipX = false;
		_isPlayDropAction = false;

		playStandardAnimation ();
	}

	float _updateTime;
	float _nowTime;

	int _decreaseUpdateCount = 0 ;
	float _decreaseUpdateTime ;

	void Update () {
		// Climbing stops while the game is failed, before it starts, or once the drop action has
		// begun.
		if(Singleton<GameData>.Instance.Failed || !Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart || _isPlayDropAction) {
			return;
		}

		// The rival climbs one stair every _updateTime seconds. From the 70th stair on, the
		// interval grows by _decreaseUpdateTime each step.
		if (_nowTime >= _updateTime) {
			upEnemyCharacter ();
			_nowStairsCount += 1;
			_decreaseUpdateCount += 1; 
			if (_decreaseUpdateCount >= 70) {
				_updateTime += _decreaseUpdateTime;
			}
			_nowTime = 0;
		}
		_nowTime += Time.deltaTime;
	}

	public void setCharacterID(GameData.CHAR_ID charID, int skinIndex, float updateTime, float decreaseUpdateTime, int stairsCount){
		_updateTime = updateTime;
		_decreaseUpdateTime = decreaseUpdateTime;
		_nowStairsCount = stairsCount;

		// Skin index 0 uses the base character's animation names; other skins look them up in
		// skinList.
		if (skinIndex == 0) {
			_charAniName = Singleton<GameData>.Instance.CharacterPath[charID].aniName;
		} else {
			_charAniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName;
		}
		// The library is always loaded from the base character name.
		_setAnimationLibrary (Singleton<GameData>.Instance.CharacterPath[charID].aniName.name);

		// Must be called before climbing, because it assigns anim and _playerTransform, which
		// Update relies on.
		startRelayPlayer ();
	}

	void _setAnimationLibrary(string characterName){
		string animName = AnimationCollectionManager.getInstance().getCharacterAnimation(characterName).ToString();
		GetComponent<tk2dSpriteAnimator>().Library = Resources.Load("Animation/" + animName, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
	}

	void playStandardAnimation(){
		anim.Play (_charAniName.aniIdle);
	}

	void upEnemyCharacter(){

		// The rival stops when no block exists above the current one, because the position is
		// read from index +1.
		if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock.Count <= _nowStairsCount + 1) {
			_isUpdateFlipX = false;
			return;
		}

		// The facing is taken from the block once, when climbing starts; after that it flips on
		// turn blocks only.
		if (!_isUpdateFlipX) {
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
			// Stands the rival half a stair height below the center of the next block.
			playerPosition = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().stageObj.GetComponent<StageMgr> ().listStageBlock [_nowStairsCount+1].objBlock.transform.position - new Vector3 (0,stairsSize.y/2,0);
		}
		if (isTurn) {
			CharacterTurn (playerPosition);
		} else {
			CharacterUp (playerPosition);
		}
	}

	void FaileAction(){
		if (bDrop) {
			// The rival falls at 30 units per second.
			_playerTransform.Translate (new Vector3 (0, -30 * Time.deltaTime, 0));
		}
	}

	/// <summary>
	/// Alternates the left and right clips to give the walking cycle.
	/// </summary>
	void CharacterMove(){
		if (walking) {
			walking = false;
			anim.Play (_charAniName.aniLeft);
		} else {
			walking = true;
			anim.Play (_charAniName.aniRight);
		}
	}

	void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3){
		// Event value 1 plays the step sound when sound is enabled, and value 2 starts the fall.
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
		// The drop plays only once, and setting this flag also halts Update.
		if (_isPlayDropAction) {
			return;
		}
		_isPlayDropAction = true;

		anim.Play (_charAniName.sprDrop);
		StartCoroutine (IE_PlayerAniDropGuage (1f));
	}

	void CharacterTurn(Vector3? vPos){
		if (vPos != null) {
			_playerTransform.position = (Vector3)(vPos);
		}
		// A turn mirrors the facing first, then takes the next walking step.
		_playerTransform.localScale = new Vector3 (_playerTransform.localScale.x * (-1), 1, 1);
		CharacterMove ();
	}

	void CharacterUp(Vector3? vPos){
		if (vPos != null) {
			_playerTransform.position = (Vector3)(vPos);
		}
		CharacterMove ();
	}

}
