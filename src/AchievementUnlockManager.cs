/*
 * Runs an animated popup for an achievement that unlocks a character, a skin, a pet or a pet
 * level-up. initAchievementUnlock hides every widget and fills in the icon and condition text, or
 * the pet preview, for the given type. It then plays a title animation whose completion reveals
 * the condition and an action button. Pressing the button (onSelectUnlockButton) starts a chain of
 * tk2d and AnimationManager callbacks that ends by opening a reward or pet level-up popup as a
 * child of this object. When that popup reports it has closed, the caller's callback runs and this
 * object destroys itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The public fields are serialized scene references. CHARACTER, SKIN and PET use characterPanel
/// and the lock/unlock effects. PET_LEVELUP uses petPanel, petAnimation and petLevelUpEffect.
/// </summary>
public class AchievementUnlockManager : MonoBehaviour, IPopupUI{
	/// <summary>
	/// Holds an AnimationManager that plays the localized title clip. Its completion callback
	/// starts the staged reveal for either flow.
	/// </summary>
	public GameObject titleAnimation;
	/// <summary>
	/// Lock animation, made visible by _showCharacter and played when the button is pressed. It is
	/// hidden again by a frame event in unlockEffect.
	/// </summary>
	public GameObject unlockAnimation;
	public GameObject icon;
	public GameObject characterRewardPanelBg;
	/// <summary>
	/// Carries a tk2dSpriteAnimator that plays "character_unlock". Its completion opens the reward
	/// popup.
	/// </summary>
	public GameObject unlockEffect;
	public UILabel conditionLabel;
	/// <summary>
	/// Carries a tk2dSpriteAnimator that plays "pet_levelup". Its completion opens the pet level-up
	/// popup.
	/// </summary>
	public GameObject petLevelUpEffect;
	public GameObject petAnimation;
	public UILabel petNameLabel;
	public GameObject petRewardPanelBg;
	/// <summary>
	/// The sprite is chosen per language and type in initAchievementUnlock. The button stays hidden
	/// until the title animation has finished.
	/// </summary>
	public GameObject unlockButton;
	public GameObject characterPanel;
	public GameObject petPanel;
	
	/// <summary>
	/// Key under which the title clip is registered in and played from titleAnimation's
	/// AnimationManager. It is chosen by language and by character-style versus pet level-up flow.
	/// </summary>
	private string _titleAniName;
	private string _unlockAniName;
	/// <summary>
	/// _nowLevel selects the pet idle clip in the level-up preview. _nextLevel is forwarded to the
	/// pet level-up popup. Both default to 1.
	/// </summary>
	private int _nowLevel;
	private int _nextLevel;

	/// <summary>
	/// Decides the branch taken in initAchievementUnlock, in onSelectUnlockButton and in the reward
	/// type picked by _completeUnlockAnimation.
	/// </summary>
	private ACHIEVEMENT_UNLOCK_TYPE _unlockType;
	private GameData.CHAR_ID _charID;
	private GameData.PET_ID _petID;
	/// <summary>
	/// Assigned only in the SKIN branch, where it is the skin index. For other types it keeps its
	/// previous value (0 on a fresh component), and that value is still forwarded to the reward
	/// popup.
	/// </summary>
	private int _unlockCondition;
	
	/// <summary>
	/// Invoked at most once, from _completeCloseUnlockPopup, just before the object is destroyed. A
	/// null value is allowed and is skipped.
	/// </summary>
	private System.Action _completeClosePopup;
	
	/// <summary>
	/// Registers this popup in GameData's shared popupUIList whenever it becomes active. OnDisable
	/// undoes this.
	/// </summary>
	void OnEnable(){
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	void OnDisable(){
		// Instance is checked for null before the list is touched, so disabling during teardown
		// doesn't dereference a missing singleton. Remove runs only if the entry is present.
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)){
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}
	
	/// <summary>
	/// CHARACTER (0), PET and SKIN share the lock-and-unlock flow. PET_LEVELUP, and any other
	/// value, takes the pet preview and evolution flow.
	/// </summary>
	public enum ACHIEVEMENT_UNLOCK_TYPE{
		CHARACTER = 0,
		PET,
		PET_LEVELUP,
		SKIN
	}
	
	/// <summary>
	/// Entry point that must run before the button can do anything useful. unlockID is cast to
	/// CHAR_ID for CHARACTER and SKIN, or to PET_ID otherwise. unlockCondition matters only for
	/// SKIN, and nowLevel/nextLevel only for PET_LEVELUP. For example, (SKIN, id, 2, cb) shows the
	/// icon of skinList[2] for that character.
	/// </summary>
	public void initAchievementUnlock(ACHIEVEMENT_UNLOCK_TYPE unlockType, int unlockID, int unlockCondition, System.Action completeClosePopup, int nowLevel = 1, int nextLevel = 1){
		
		_unlockType = unlockType;
		_completeClosePopup = completeClosePopup;
		_nowLevel = nowLevel;
		_nextLevel = nextLevel;

		// Every piece starts hidden so a reused object begins from a known state. The later _show*
		// methods and the button handler re-enable only what each stage needs.
		titleAnimation.SetActive(true);
		unlockAnimation.SetActive(false);
		petAnimation.SetActive(false);
		petNameLabel.enabled = false;
		characterRewardPanelBg.SetActive(false);
		petRewardPanelBg.SetActive(false);
		unlockEffect.SetActive(false);
		unlockButton.SetActive(false);
		conditionLabel.enabled = false;
		
		characterPanel.SetActive(false);
		petPanel.SetActive(false);
		
		// The three character-style types share characterPanel, the title-then-condition reveal
		// and the lock animation. Only the icon source and condition text differ.
		if(unlockType == ACHIEVEMENT_UNLOCK_TYPE.CHARACTER || unlockType == ACHIEVEMENT_UNLOCK_TYPE.SKIN || unlockType == ACHIEVEMENT_UNLOCK_TYPE.PET){
			characterPanel.SetActive(true);
			if(unlockType == ACHIEVEMENT_UNLOCK_TYPE.CHARACTER){
				_charID = (GameData.CHAR_ID)unlockID;
				string charname = string.Empty;
				
				// If the character has no CharacterPath entry, the icon is left unchanged and the
				// label is set to an empty string.
				if(Singleton<GameData>.Instance.CharacterPath != null && Singleton<GameData>.Instance.CharacterPath.ContainsKey(_charID)){		
					// CHARACTER and PET each load their own collection atlas before setting the
					// sprite name. SKIN keeps whatever atlas the icon already has.
					icon.GetComponent<UISprite>().atlas = Resources.Load("Atlas/Collection_Atlas", typeof(UIAtlas)) as UIAtlas;
					icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[_charID].aniName.iconName;
					icon.GetComponent<UISprite>().GrayScale(true);
					GameData.CharacterAniInfo charInfo = Singleton<GameData>.Instance.CharacterPath[_charID];
					// cond is read here, but the label text is built from charInfo inside
					// _getConditionText.
					int cond = charInfo.ConditionCount;
					charname = _getConditionText(_charID, charInfo.unlockType, charInfo);
				}
				conditionLabel.text = charname;
			}else if(unlockType == ACHIEVEMENT_UNLOCK_TYPE.SKIN){
				_charID = (GameData.CHAR_ID)unlockID;
				_unlockCondition = unlockCondition;
				string skincondition = string.Empty;
				if(Singleton<GameData>.Instance.CharacterPath != null && Singleton<GameData>.Instance.CharacterPath.ContainsKey(_charID)){
					// skinList is indexed directly by unlockCondition, so the caller must pass a
					// valid skin index for this character.
					icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[_charID].skinList[_unlockCondition].aniName.iconName;
					icon.GetComponent<UISprite>().GrayScale(true);
					
					// The requirement shown for a skin comes from getCharacterSkinUnlockInfo, not
					// from the skinList entry used for the icon.
					GameData.CharacterSkinUnlockInfo skinInfo = Singleton<GameData>.Instance.getCharacterSkinUnlockInfo(_charID, _unlockCondition);
					
					skincondition = _getSkinConditionText(_charID, skinInfo.unlockType, skinInfo.unlockCondition);
				}
				conditionLabel.text = skincondition;
			}else{
				// Reached only for PET here, because the outer condition limits this block to
				// CHARACTER, SKIN and PET.
				_petID = (GameData.PET_ID)unlockID;
				string petname = string.Empty;
				if(Singleton<GameData>.Instance.PetPath != null && Singleton<GameData>.Instance.PetPath.ContainsKey(_petID)){
					icon.GetComponent<UISprite>().atlas = Resources.Load("Atlas/PetCollection_Atlas", typeof(UIAtlas)) as UIAtlas;
					icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.PetPath[_petID].iconName;
					icon.GetComponent<UISprite>().GrayScale(true);
					
					petname = _getPetConditionText(_petID);
				}
				conditionLabel.text = petname;
			}
			
			// A LanguageType of 0 selects the _kr title and button sprites. Every other language
			// falls back to the _en assets.
			if((int)Singleton<LanguageMgr>.Instance.LanguageType == 0){
				_titleAniName = "ui_unlock_title_kr";
				unlockButton.GetComponent<UISprite>().spriteName = "ui_unlock_button_unlock_kr";
			}else{
				_titleAniName = "ui_unlock_title_en";
				unlockButton.GetComponent<UISprite>().spriteName = "ui_unlock_button_unlock_en";
			}
			_unlockAniName = "ui_unlock_lock";
			
			// The clip is registered with 6 and 0.1f only when the name is not known yet, so
			// reopening the popup doesn't register it twice.
			if(titleAnimation.GetComponent<AnimationManager>().existAnimationName(_titleAniName) == false){
				titleAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _titleAniName, 6, 0.1f, false);
			}
			
			// The title plays first. Its completion callback shows the condition label, and
			// _showCharacter follows one second later.
			titleAnimation.GetComponent<AnimationManager>().playAnimation(_titleAniName, true, () => {
				_showCondition();
			});
		}else{
			// Pet level-up flow: petPanel shows the pet at its current level instead of an icon
			// and condition text.
			petPanel.SetActive(true);
			_petID = (GameData.PET_ID)unlockID;
			
			if(Singleton<GameData>.Instance.PetPath != null && Singleton<GameData>.Instance.PetPath.ContainsKey(_petID)){
				// initPet runs before the idle clip for _nowLevel is played. Both are skipped if
				// the pet has no PetPath entry.
				petAnimation.GetComponent<PetAnimationManager>().initPet(_petID);
				petAnimation.GetComponent<tk2dSpriteAnimator>().Play(Singleton<GameData>.Instance.PetPath[_petID].getAniIdle(_nowLevel));
			}
			// The name is set even when PetPath has no entry, but the label stays disabled until
			// _showPet.
			petNameLabel.text = Singleton<LanguageMgr>.Instance.getPetName(_petID);
			
			if((int)Singleton<LanguageMgr>.Instance.LanguageType == 0){
				_titleAniName = "ui_petlevelup_title_kr";
				unlockButton.GetComponent<UISprite>().spriteName = "ui_petlevelup_button_evolution_kr";
			}else{
				_titleAniName = "ui_petlevelup_title_en";
				unlockButton.GetComponent<UISprite>().spriteName = "ui_petlevelup_button_evolution_en";
			}
			
			// Same one-time registration as in the character-style branch, but under the pet
			// level-up title name.
			if(titleAnimation.GetComponent<AnimationManager>().existAnimationName(_titleAniName) == false){
				titleAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _titleAniName, 6, 0.1f, false);
			}
			
			// Unlike the character-style flow, the pet preview and button appear as soon as the
			// title finishes, with no delay.
			titleAnimation.GetComponent<AnimationManager>().playAnimation(_titleAniName, true, () => {
				_showPet();
			});
		}
	}
	
	/// <summary>
	/// Shows the requirement text, then schedules _showCharacter after 1 second. Invoke looks the
	/// method up by its string name, so renaming _showCharacter stops it from being called.
	/// </summary>
	private void _showCondition(){
		conditionLabel.enabled = true;
		
		Invoke("_showCharacter", 1);
	}
	/// <summary>
	/// Reveals the lock animation and the button together, so the lock is already visible when the
	/// button first appears.
	/// </summary>
	private void _showCharacter(){
		unlockAnimation.SetActive(true);
		unlockButton.SetActive(true);
	}
	private void _showPet(){
		petAnimation.SetActive(true);
		petNameLabel.enabled = true;
		
		unlockButton.SetActive(true);
	}
	/// <summary>
	/// tk2d AnimationCompleted handler for the pet level-up effect. It hides the effect and the
	/// preview, then opens the PET_LEVELUP popup under this transform with _nextLevel. That popup's
	/// close callback ends the whole chain.
	/// </summary>
	private void _completePetLevelUpAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		petLevelUpEffect.SetActive(false);
		petAnimation.SetActive(false);
		
		GameObject popup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.PET_LEVELUP, this.transform);
		popup.SetActive(true);
		
		// The close callback destroys this object and therefore its child popup too, since Unity
		// destroys children with their parent.
		popup.GetComponent<PetLevelUpPopupManager>().initPetLevelUpPopup(_petID, _nextLevel, () => {
			_completeCloseUnlockPopup();
		});
	}
	
	/// <summary>
	/// Button handler. PET_LEVELUP plays the level-up effect, and every other type plays the lock
	/// animation and then the unlock effect. Each sound plays only while GameData.Sound is true.
	/// </summary>
	public void onSelectUnlockButton(){
		if(_unlockType == ACHIEVEMENT_UNLOCK_TYPE.PET_LEVELUP){
			petRewardPanelBg.SetActive(true);
			if(Singleton<GameData>.Instance.Sound){
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MysteryBoxSound.GetComponent<AudioSource>().Play();
			}
			
			petLevelUpEffect.SetActive(true);
			// Assigning with = replaces any earlier AnimationCompleted handler on this animator
			// instead of adding another.
			petLevelUpEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completePetLevelUpAnimation;
			petLevelUpEffect.GetComponent<tk2dSpriteAnimator>().Play("pet_levelup");
		}else{
			characterRewardPanelBg.SetActive(true);
			
			if(Singleton<GameData>.Instance.Sound){
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaSound.GetComponent<AudioSource>().Play();
			}
			
			// The lock clip is registered with 4 and 0.2f only once. Its completion then chains
			// into _playUnlockEffectAnimation.
			string unlockAnim = "ui_unlock_lock";
			if(unlockAnimation.GetComponent<AnimationManager>().existAnimationName(unlockAnim) == false){
				unlockAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, unlockAnim, 4, 0.2f, false);
			}
			
			unlockAnimation.GetComponent<AnimationManager>().playAnimation(unlockAnim, true, () => {
				_playUnlockEffectAnimation();
			});
		}
	}
	/// <summary>
	/// Both tk2d handlers are attached before Play, so frame events and completion from this run
	/// are delivered to this component.
	/// </summary>
	private void _playUnlockEffectAnimation(){
		unlockEffect.SetActive(true);
		unlockEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeUnlockAnimation;
		unlockEffect.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _unlockEffectEvent;
		unlockEffect.GetComponent<tk2dSpriteAnimator>().Play("character_unlock");
	}
	/// <summary>
	/// Hides the lock graphic at the frame whose eventInt is 1. Frames with other event values are
	/// ignored.
	/// </summary>
	private void _unlockEffectEvent(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame) {
		if(clip.frames[frame].eventInt == 1){
			unlockAnimation.SetActive(false);
		}
	}
	/// <summary>
	/// Runs when "character_unlock" ends. It opens the UNLOCK_REWARD popup as a child of this
	/// object and maps the unlock type to the reward type.
	/// </summary>
	private void _completeUnlockAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip){
		unlockEffect.SetActive(false);
		
		GameObject popup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.UNLOCK_REWARD, this.gameObject.transform);
		popup.SetActive(true);
		
		// CHARACTER and SKIN pass _charID. Every other type reaching here (PET) passes _petID.
		// _unlockCondition goes along in all three cases.
		if(_unlockType == ACHIEVEMENT_UNLOCK_TYPE.CHARACTER){
			popup.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, Convert.ToInt32(_charID), _unlockCondition, () => {
				_completeCloseUnlockPopup();
			});
		}else if(_unlockType == ACHIEVEMENT_UNLOCK_TYPE.SKIN){
			popup.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.SKIN, Convert.ToInt32(_charID), _unlockCondition, () => {
				_completeCloseUnlockPopup();
			});
		}else{
			popup.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.PET, Convert.ToInt32(_petID), _unlockCondition, () => {
				_completeCloseUnlockPopup();
			});
		}	
	}
	/// <summary>
	/// The caller's callback runs first, and only then is the object destroyed. Destroy takes
	/// effect at the end of the frame, so code after this call in the same frame still runs.
	/// </summary>
	private void _completeCloseUnlockPopup(){
		if(_completeClosePopup != null){
			_completeClosePopup();
		}
		
		Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Returns fixed requirement text for PET_UNICORN and PET_DEER in the current language. Any
	/// other pet yields an empty string, which leaves the label blank.
	/// </summary>
	private string _getPetConditionText(GameData.PET_ID petID){
		string condition = string.Empty;
		
		if((int)Singleton<LanguageMgr>.Instance.LanguageType == 0){
			switch(petID){
			case GameData.PET_ID.PET_UNICORN:
				condition = "펫 왕관 20개";
				break;
			case GameData.PET_ID.PET_DEER:
				condition = "펫 왕관 40개";
				break;
			}
		}else{
			switch(petID){
			case GameData.PET_ID.PET_UNICORN:
				condition = "PET CROWN 20";
				break;
			case GameData.PET_ID.PET_DEER:
				condition = "PET CROWN 40";
				break;
			}
		}
		
		return condition;
	}
	
	/// <summary>
	/// Only SKIN_UNLOCK_TYPE.TEAM produces text, combining the localized TEAM mode name with the
	/// best score. Any other type returns an empty string.
	/// </summary>
	private string _getSkinConditionText(GameData.CHAR_ID charID, GameData.SKIN_UNLOCK_TYPE unlockType, int condition){
		string conditiontext = string.Empty;
		if((int)Singleton<LanguageMgr>.Instance.LanguageType == 0){
			switch(unlockType){
			case GameData.SKIN_UNLOCK_TYPE.TEAM:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TEAM) + " 최고기록 " + condition.ToString() + "달성!";
				break;
			}
		}else{
			switch(unlockType){
			case GameData.SKIN_UNLOCK_TYPE.TEAM:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TEAM) + " BEST " + condition.ToString();
				break;
			}
		}
		
		return conditiontext;
	}
	
	/// <summary>
	/// Builds the localized unlock requirement for a character. Most types print ConditionCount,
	/// BEST prints BestCount and TOTAL prints TotalCount. ITEM, and any type without a case,
	/// returns an empty string.
	/// </summary>
	private string _getConditionText(GameData.CHAR_ID charID, GameData.UNLOCK_TYPE unlockType, GameData.CharacterAniInfo charInfo){
		string conditiontext = string.Empty;
		
		if((int)Singleton<LanguageMgr>.Instance.LanguageType == 0){
			switch(unlockType){
			case GameData.UNLOCK_TYPE.BATTLE:
				conditiontext = "배틀모드 " + charInfo.ConditionCount.ToString() + " 승리!";
				break;
			case GameData.UNLOCK_TYPE.BEST:
				conditiontext = "최고기록 " + charInfo.BestCount.ToString() + " 계단!";
				break;
			case GameData.UNLOCK_TYPE.BONUS_PLAY:
				conditiontext = "보너스 " + charInfo.ConditionCount.ToString() + " 회 플레이";
				break;
			case GameData.UNLOCK_TYPE.CHAR_TITLE:
				conditiontext = "캐릭터 칭호 " + charInfo.ConditionCount.ToString() + " 개 획득";
				break;
			case GameData.UNLOCK_TYPE.DAY:
				conditiontext = charInfo.ConditionCount.ToString() + " 일 출석!";
				break;
			case GameData.UNLOCK_TYPE.DUNGEON:
				conditiontext = "던전 클리어 " + charInfo.ConditionCount.ToString() + " 회";
				break;
			case GameData.UNLOCK_TYPE.ELEVATOR:
				conditiontext = "엘레베이터 탑승 " + charInfo.ConditionCount.ToString() + " 회";
				break;
			case GameData.UNLOCK_TYPE.GAMEOVER:
				conditiontext = "게임오버 " + charInfo.ConditionCount.ToString() + " 회";
				break;
			case GameData.UNLOCK_TYPE.HARD:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.HARD) + " 최고기록 " + charInfo.ConditionCount.ToString() + " 달성!";
				break;
			case GameData.UNLOCK_TYPE.ITEM:
				break;
			case GameData.UNLOCK_TYPE.MAP:
				// For MAP the map depends on the character. For example, CHAR_CYBORG gets the
				// MAP_SPACECITY name followed by ConditionCount. A character not listed here
				// leaves the text empty.
				switch(charID){
				case GameData.CHAR_ID.CHAR_HUNTER:
				case GameData.CHAR_ID.CHAR_WOLFGIRL:
				case GameData.CHAR_ID.CHAR_SORCERER:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_JUNGLE) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_CYBORG:
				case GameData.CHAR_ID.CHAR_ALIEN:
				case GameData.CHAR_ID.CHAR_SPACECOP:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_SPACECITY) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_PRINCESS:
				case GameData.CHAR_ID.CHAR_KNIGHT:
				case GameData.CHAR_ID.CHAR_WIZARD:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_TOWER) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_WITCH:
				case GameData.CHAR_ID.CHAR_TROUBADO:
				case GameData.CHAR_ID.CHAR_SWORDMAN:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_TREE) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_TOMBOY:
				case GameData.CHAR_ID.CHAR_CUPID:
				case GameData.CHAR_ID.CHAR_SANTA:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CANDY) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_MUMMY:
				case GameData.CHAR_ID.CHAR_ZOMBIE:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CEMETERY) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_XIAN:
				case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CHINA) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_MERCHANT:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_DESERT) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_WINTER) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				case GameData.CHAR_ID.CHAR_LIFEGUARD:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_BEACH) + " " + charInfo.ConditionCount.ToString() + "계단 돌파!";
					break;
				}
				break;
			case GameData.UNLOCK_TYPE.MEDAL_DIAMOND:
				conditiontext = "다이아메달" + charInfo.ConditionCount.ToString() + "개 획득!";
				break;
			case GameData.UNLOCK_TYPE.MEDAL_EMPEROR:
				conditiontext = "황제메달" + charInfo.ConditionCount.ToString() + "개 획득!";
				break;
			case GameData.UNLOCK_TYPE.MEDAL_GOLD:
				conditiontext = "금메달" + charInfo.ConditionCount.ToString() + "개 획득!";
				break;
			case GameData.UNLOCK_TYPE.MEDAL_RAINBOW:
				conditiontext = "무지개메달" + charInfo.ConditionCount.ToString() + "개 획득!";
				break;
			case GameData.UNLOCK_TYPE.MEDAL_SILVER:
				conditiontext = "은메달" + charInfo.ConditionCount.ToString() + "개 획득!";
				break;
			case GameData.UNLOCK_TYPE.MEGAVOLT:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.MEGAVOLT) + " 최고기록" + charInfo.ConditionCount.ToString() + "달성!";
				break;
			case GameData.UNLOCK_TYPE.PET:
				// Only CHAR_BALLERINA points at PET_RABBIT. Every other character with a PET
				// requirement shows PET_DINOSAUR.
				if(charID == GameData.CHAR_ID.CHAR_BALLERINA){
					conditiontext = Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_RABBIT) + " 펫 최종 진화";
				}else{
					conditiontext = Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_DINOSAUR) + " 펫 최종 진화";
				}
				break;
			case GameData.UNLOCK_TYPE.PET_TOTAL:
				conditiontext = "펫 누적 " + charInfo.ConditionCount.ToString() + "계단 돌파!";
				break;
			case GameData.UNLOCK_TYPE.PVP:
				conditiontext = "PVP 승리 " + charInfo.ConditionCount.ToString() + "회!";
				break;
			case GameData.UNLOCK_TYPE.RELAY:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.RELAY) + " " + charInfo.ConditionCount.ToString() + "성공!";
				break;
			case GameData.UNLOCK_TYPE.REVIVE:
				conditiontext = "부활 " + charInfo.ConditionCount.ToString() + "회";
				break;	
			case GameData.UNLOCK_TYPE.STAGE_STAR:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.STAGE) + " 별 " + charInfo.ConditionCount.ToString() + "개 수집";
				break;
			case GameData.UNLOCK_TYPE.THIEF:
				// The shown stage is one less than ConditionCount. For example, a count of 5 is
				// displayed as stage 4.
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.THIEF) + " " + (charInfo.ConditionCount - 1).ToString() + "스테이지 성공!";
				break;
			case GameData.UNLOCK_TYPE.TIME:
				// TIME counts are stored in hundredths of a second. For example, 1234 / 100.0f
				// gives "12.34". float.ToString uses the current culture's decimal separator.
				string countstr = ((float)charInfo.ConditionCount/100.0f).ToString();
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TIME_ATTACK) + " 최고기록 " + countstr + "초";
				break;
			case GameData.UNLOCK_TYPE.TORCH:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TORCH) + " 최고기록 " + charInfo.ConditionCount.ToString() + "달성!";
				break;
			case GameData.UNLOCK_TYPE.TEAM:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TEAM) + " 최고기록 " + charInfo.ConditionCount.ToString() + "달성!";
				break;
			case GameData.UNLOCK_TYPE.GLASS:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.GLASS) + " 최고기록 " + charInfo.ConditionCount.ToString() + "달성!";
				break;
			case GameData.UNLOCK_TYPE.SPURT:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.SPURT) + " 최고기록 " + charInfo.ConditionCount.ToString() + "달성!";
				break;
				
			case GameData.UNLOCK_TYPE.TOTAL:
				conditiontext = "누적 " + charInfo.TotalCount.ToString() + "계단 돌파!";
				break;
			case GameData.UNLOCK_TYPE.WAVE:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.WAVE) + " 최고기록 " + charInfo.ConditionCount.ToString() + "달성!";
				break;
			case GameData.UNLOCK_TYPE.WEEK:
				conditiontext = "토요일 출석 " + charInfo.ConditionCount.ToString() + "회";
				break;
			case GameData.UNLOCK_TYPE.WEEKLY_MISSION:
				conditiontext = "주간미션완료!";
				break;
			case GameData.UNLOCK_TYPE.FURNITURE:
				conditiontext = "가구 구매 " + charInfo.ConditionCount.ToString() + "개";
				break;
			case GameData.UNLOCK_TYPE.EVENT:
				conditiontext = "이벤트 완료";
				break;
			case GameData.UNLOCK_TYPE.RANDOMMISSION:
				conditiontext = "랜덤미션 완료";
				break;
			}
		// eng
		}else{
			switch(unlockType){
			case GameData.UNLOCK_TYPE.BATTLE:
				conditiontext = "BATTLE WIN " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.BEST:
				conditiontext = "BEST SCORE " + charInfo.BestCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.BONUS_PLAY:
				conditiontext = "BONUS PLAY " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.CHAR_TITLE:
				conditiontext = "CHARACTER TITLE " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.DAY:
				conditiontext = "ATTENDANCE " + charInfo.ConditionCount.ToString() + " DAYS";
				break;
			case GameData.UNLOCK_TYPE.DUNGEON:
				conditiontext = "DUNGEON CLEAR " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.ELEVATOR:
				conditiontext = "ELEVATOR " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.GAMEOVER:
				conditiontext = "GAME OVER " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.HARD:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.HARD) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.ITEM:
				break;
			case GameData.UNLOCK_TYPE.MAP:
				// Same character-to-map grouping as the Korean branch, so a new character must be
				// added in both switches.
				switch(charID){
				case GameData.CHAR_ID.CHAR_HUNTER:
				case GameData.CHAR_ID.CHAR_WOLFGIRL:
				case GameData.CHAR_ID.CHAR_SORCERER:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_JUNGLE) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_CYBORG:
				case GameData.CHAR_ID.CHAR_ALIEN:
				case GameData.CHAR_ID.CHAR_SPACECOP:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_SPACECITY) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_PRINCESS:
				case GameData.CHAR_ID.CHAR_KNIGHT:
				case GameData.CHAR_ID.CHAR_WIZARD:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_TOWER) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_WITCH:
				case GameData.CHAR_ID.CHAR_TROUBADO:
				case GameData.CHAR_ID.CHAR_SWORDMAN:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_TREE) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_TOMBOY:
				case GameData.CHAR_ID.CHAR_CUPID:
				case GameData.CHAR_ID.CHAR_SANTA:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CANDY) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_MUMMY:
				case GameData.CHAR_ID.CHAR_ZOMBIE:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CEMETERY) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_XIAN:
				case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_CHINA) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_MERCHANT:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_DESERT) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_WINTER) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				case GameData.CHAR_ID.CHAR_LIFEGUARD:
					conditiontext = Singleton<LanguageMgr>.Instance.getMapName(GameData.MAP_ID.MAP_BEACH) + " TOTAL " + charInfo.ConditionCount.ToString();
					break;
				}
				break;
			case GameData.UNLOCK_TYPE.MEDAL_DIAMOND:
				conditiontext = "DIAMOND MEDAL " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.MEDAL_EMPEROR:
				conditiontext = "EMPEROR MEDAL"  + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.MEDAL_GOLD:
				conditiontext = "GOLD MEDAL " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.MEDAL_RAINBOW:
				conditiontext = "RAINBOW MEDAL " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.MEDAL_SILVER:
				conditiontext = "SILVER MEDAL " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.MEGAVOLT:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.MEGAVOLT) + " BEST" + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.PET:
				// Same rabbit-versus-dinosaur choice as the Korean branch.
				if(charID == GameData.CHAR_ID.CHAR_BALLERINA){
					conditiontext = Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_RABBIT) + " FINAL LEVEL UP";
				}else{
					conditiontext = Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_DINOSAUR) + " FINAL LEVEL UP";
				}
				break;
			case GameData.UNLOCK_TYPE.PET_TOTAL:
				conditiontext = "PET TOTAL " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.PVP:
				conditiontext = "PVP WIN " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.RELAY:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.RELAY) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.REVIVE:
				conditiontext = "REVIVAL " + charInfo.ConditionCount.ToString();
				break;	
			case GameData.UNLOCK_TYPE.STAGE_STAR:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.STAGE) + " STAR " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.THIEF:
				// As in the Korean text, ConditionCount 5 shows as "STAGE 4 CLEAR".
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.THIEF) + " STAGE " + (charInfo.ConditionCount - 1).ToString() + " CLEAR";
				break;
			case GameData.UNLOCK_TYPE.TIME:
				// The same hundredths conversion as the Korean branch, with no unit appended.
				string countstr = ((float)charInfo.ConditionCount/100.0f).ToString();
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TIME_ATTACK) + " BEST " + countstr;
				break;
			case GameData.UNLOCK_TYPE.TORCH:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TORCH) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.TEAM:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.TEAM) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.GLASS:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.GLASS) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.SPURT:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.SPURT) + " BEST " + charInfo.ConditionCount.ToString();
				break;
				
			case GameData.UNLOCK_TYPE.TOTAL:
				conditiontext = "TOTAL SCORE " + charInfo.TotalCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.WAVE:
				conditiontext = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.WAVE) + " BEST " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.WEEK:
				conditiontext = "SATURDAY ATTENDANCE " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.WEEKLY_MISSION:
				conditiontext = "WEEKLY MISSION COMPLETE";
				break;
			case GameData.UNLOCK_TYPE.FURNITURE:
				conditiontext = "FURNITURE BUY x " + charInfo.ConditionCount.ToString();
				break;
			case GameData.UNLOCK_TYPE.EVENT:
				conditiontext = "EVENT COMPLETE";
				break;
			case GameData.UNLOCK_TYPE.RANDOMMISSION:
				conditiontext = "RANDOM MISSION COMPLETE";
				break;
			}
		}
		
		return conditiontext;
	}
	
	public void onSelectClose(){

	}
}
