/*************************************************
 * 게임 내부에 사용할 데이타 들이 저장 되는 곳.
 *
 *
 * 1. 캐릭터별 ANI이미지 경로
 * 2. 수집되는 아이템별 이미지 경로
 * 3. 캐릭터정보 ()그 캐릭터의 스킬방향, 생김새, 액션 정보 등등
 * 4. 아이템정보 ()그 아이템의 관련되는 효과 횟수 등등
 * **************************************************/
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public partial class GameData : Singleton<GameData> {

	 /**
	 * @brief 				변신 관련된 정보 (변신하면 변신모드의 속도와, 애니메이션 이미지가 변한다.)
	 * @param charID		캐릭터 아이디
	 * @param isTransform	변신유무
	 */
	public void updateTransformCharacter(CHAR_ID charID, bool isTransform){
		// This counter goes up on every call, for either direction. It also goes up when charID
		// matches none of the branches below, so it counts requests rather than actual form
		// changes.
		transformCount++;
		// Each branch below uses one naming scheme. Transforming picks
		// "<name>_transform_left/right" and "effect_<name>_transform_*", and turning back picks
		// "<name>_left/right" and "effect_<name>_*". The one-shot clip is "<name>_transform_on" or
		// "<name>_transform_off". A charID that matches no branch leaves the player untouched.
		if(charID == CHAR_ID.CHAR_WEREWOLF){ // 늑대인간
			// The werewolf branch is the only one that also writes the new names into its
			// CharacterPath entry. Anything that later reads aniLeft or aniRight from
			// CharacterPath sees the transformed names too. Every other character changes only the
			// live PlayerMove component.
			if(isTransform){ // 변신할때는 true 변할때는 false ( 변신할때는 변신에 맞는 edgeway값과 애니메이션 이름이, 반대로 변신할때는 평상시에 edgeway값과 애니메이션이름으로 변한다.)
				CharacterPath[charID].aniName.aniLeft = "werewolf_transform_left";
				CharacterPath[charID].aniName.aniRight = "werewolf_transform_right";
				
				// The same names go into the player's PlayerMove so the running character switches
				// at once; the CharacterPath write above only changes the stored data. The player
				// is reached three ways: GameData.Instance.GameManager, GameManager and GameMgr's
				// GameMgr component. Each GetComponent call looks up PlayerMove again.
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("werewolf_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("werewolf_transform_right");
				
				// The speed, move and turn effect names are replaced together, so the trail
				// effects match the form now shown.
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_werewolf_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_werewolf_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_werewolf_transform_turn");
				
				// isTransformAnimation is set to true both when transforming and when turning
				// back. PlayerMove is told which one-shot clip to play only by
				// transformAnimationName, which here is the "_on" clip.
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "werewolf_transform_on";
				
			}else{
				// Turning back writes the plain names into CharacterPath, undoing the write made
				// when transforming.
				CharacterPath[charID].aniName.aniLeft = "werewolf_left";
				CharacterPath[charID].aniName.aniRight = "werewolf_right";
				
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("werewolf_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("werewolf_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_werewolf_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_werewolf_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_werewolf_turn");
				
				// The flag is still true when turning back; only the clip name changes, to
				// "werewolf_transform_off".
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "werewolf_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_MECHANICAL){
			// The mechanical form replaces only the two animation names and the speed effect. The
			// move and turn effect names keep whatever values they had before this call.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("mechanical_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("mechanical_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_mechanical_transform_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "mechanical_transform_on";
				
			}else{
				// Turning back restores the plain mechanical animations and speed effect. The
				// transform branch never set move or turn effects, so this branch leaves them as
				// they are too.
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("mechanical_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("mechanical_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_mechanical_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "mechanical_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_DRAGONRIDER){
			// Dragonrider follows the full pattern of two animations, three effects and an on/off
			// clip, but its CharacterPath entry is not written.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("dragonrider_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("dragonrider_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_dragonrider_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_dragonrider_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_dragonrider_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "dragonrider_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("dragonrider_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("dragonrider_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_dragonrider_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_dragonrider_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_dragonrider_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "dragonrider_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_MAGICALGIRL){
			// Magical girl follows the same full pattern. For example, transforming sets the left
			// animation to "magicalgirl_transform_left" and the turn effect to
			// "effect_magicalgirl_transform_turn".
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("magicalgirl_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("magicalgirl_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_magicalgirl_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_magicalgirl_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_magicalgirl_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "magicalgirl_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("magicalgirl_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("magicalgirl_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_magicalgirl_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_magicalgirl_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_magicalgirl_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "magicalgirl_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_ELEMENTALIST){
			// Elementalist swaps all five names and the clip exactly as dragonrider does.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("elementalist_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("elementalist_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_elementalist_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_elementalist_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_elementalist_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "elementalist_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("elementalist_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("elementalist_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_elementalist_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_elementalist_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_elementalist_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "elementalist_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_ICEQUEEN){
			// For the ice queen, turning back sets the speed effect to "effect_icequeen_speed" and
			// the clip to "icequeen_transform_off".
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("icequeen_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("icequeen_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_icequeen_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_icequeen_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_icequeen_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "icequeen_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("icequeen_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("icequeen_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_icequeen_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_icequeen_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_icequeen_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "icequeen_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_DOKKAEBI){
			// Dokkaebi and the branches after it, up to tribechief, all replace the two animations
			// and all three effects.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("dokkaebi_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("dokkaebi_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_dokkaebi_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_dokkaebi_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_dokkaebi_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "dokkaebi_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("dokkaebi_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("dokkaebi_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_dokkaebi_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_dokkaebi_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_dokkaebi_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "dokkaebi_transform_off";
			}
		
		}else if(charID == CHAR_ID.CHAR_FALLENANGEL){
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("fallenangel_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("fallenangel_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_fallenangel_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_fallenangel_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_fallenangel_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "fallenangel_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("fallenangel_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("fallenangel_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_fallenangel_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_fallenangel_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_fallenangel_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "fallenangel_transform_off";
			}
		
		}else if(charID == CHAR_ID.CHAR_SKELETONKING){
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("skeletonking_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("skeletonking_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_skeletonking_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_skeletonking_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_skeletonking_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "skeletonking_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("skeletonking_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("skeletonking_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_skeletonking_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_skeletonking_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_skeletonking_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "skeletonking_transform_off";
			}
		
		}else if(charID == CHAR_ID.CHAR_MADWARRIOR){
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("madwarrior_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("madwarrior_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_madwarrior_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_madwarrior_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_madwarrior_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "madwarrior_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("madwarrior_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("madwarrior_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_madwarrior_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_madwarrior_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_madwarrior_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "madwarrior_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_BATTLESUITGIRL){
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("battlesuitgirl_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("battlesuitgirl_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_battlesuitgirl_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_battlesuitgirl_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_battlesuitgirl_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "battlesuitgirl_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("battlesuitgirl_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("battlesuitgirl_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_battlesuitgirl_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_battlesuitgirl_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_battlesuitgirl_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "battlesuitgirl_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_TRIBECHIEF){
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("tribechief_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("tribechief_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_tribechief_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_tribechief_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_tribechief_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "tribechief_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("tribechief_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("tribechief_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_tribechief_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_tribechief_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_tribechief_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "tribechief_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_SUNWUKONG){
			// Sun Wukong, like mechanical and monk, sets only the speed effect. Its move and turn
			// effect names stay as set by whatever changed them earlier.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("sunwukong_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("sunwukong_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_sunwukong_transform_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "sunwukong_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("sunwukong_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("sunwukong_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_sunwukong_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "sunwukong_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_MONK){
			// Monk likewise swaps only the two animations and the speed effect.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("monk_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("monk_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_monk_transform_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "monk_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("monk_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("monk_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_monk_speed");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "monk_transform_off";
			}
			
		}else if(charID == CHAR_ID.CHAR_DRUID){
			// Druid is the last branch. A charID that matches none of these conditions falls
			// through with only transformCount changed.
			if(isTransform){
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("druid_transform_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("druid_transform_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_druid_transform_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_druid_transform_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_druid_transform_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "druid_transform_on";
				
			}else{
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName("druid_left");
				GameData.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName("druid_right");
				
				GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_druid_speed");
				GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_druid_move");
				GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_druid_turn");
				
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
				GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = "druid_transform_off";
			}
		}
	}
	
	/**
	 * @brief				정보들을 히든 시킬지 말지 유무를 설정 언락확인 (언락이 되면 히든이 해제되는 과정)
	 */
	public void updateHiddenItem(){
		// This walks every item and clears isHidden once getIsGetReward reports its reward as
		// obtained. The change is one-way: nothing here sets an item back to hidden. Items that
		// are already visible are skipped without calling getIsGetReward.
		foreach(KeyValuePair<ITEM_ID, ItemInfo> pair in ItemPath){
			if(pair.Value.isHidden){
				if(getIsGetReward(pair.Key)){
					// Assigning through the indexer changes a field of the stored ItemInfo object
					// rather than replacing the dictionary entry, so the enumeration keeps
					// running.
					ItemPath[pair.Key].isHidden = false;
				}
			}
		}
	}
	
	
	
	/**
	 * @code getStageMode()
	 * @brief				스테이지 모드에 관한 차수 별 정보들을 가져온다.
	 * @param stage			101~200차수의 스테이지 정보는 계산해서 가져옴.
	 */
	public StageModeInfo getStageMode(int stage){
		// Stages 0 to 99 are read straight from the list, so the list must hold at least stage+1
		// entries for these.
		if(stage < 100){
			return _stageModeList[stage];
		}else{
			// From stage 100 upward the result is built on the fly. The conditions come from the
			// last list entry, the character cycles through the first hundred entries by
			// stage%100, and the type is always BATTLE. For example, stage 137 takes its charID
			// from entry 37 and its condition1 and condition2 from the final entry.
			StageModeInfo stageModeInfo = _stageModeList[_stageModeList.Count-1];
			return new StageModeInfo(100, MODE_STAGE_TYPE.BATTLE, _stageModeList[stage%100].charID, stageModeInfo.condition1, stageModeInfo.condition2, 0.005f, 0.001f);
		}
	}
	
	/**
	 * @code updateStageMode()
	 */
	public void updateStageMode(){
		// Only BATTLE and SPURT modes change state here; any other SelectMode leaves the stage
		// fields as they were.
		if(Singleton<GameData>.Instance.SelectMode == MODE_ID.BATTLE){
			// The player's battle score serves as the stage number, so it decides whether
			// getStageMode reads the table or builds a stage past 100.
			StageModeInfo stageModeInfo = getStageMode(Singleton<UserData>.Instance.BattleScore);

			// condition1 is the target in every branch below; only TIME also reads condition2.
			int condition = 0;
			if(stageModeInfo.type == MODE_STAGE_TYPE.TIME){ //타임스탬프
				condition = stageModeInfo.condition1;
				// Dividing by 100f makes the result floating-point. A condition2 of 250 therefore
				// gives a start time of 2.5 rather than a truncated 2.
				Singleton<GameData>.Instance.timeModeStartTime = stageModeInfo.condition2/100f;
			}else if(stageModeInfo.type == MODE_STAGE_TYPE.BATTLE){ //배틀
				condition = stageModeInfo.condition1;
			}else{ //나머지속성들(일반모드)
				condition = stageModeInfo.condition1;
			}
			
			// The clear and win flags are reset before the stage starts, so results from the
			// previous stage do not carry over into this one.
			Singleton<GameData>.Instance.isClearStage = false;
			Singleton<GameData>.Instance.stageModeType = stageModeInfo.type;
			Singleton<GameData>.Instance.isBattlePlayerWin = false;
			Singleton<GameData>.Instance.stageCondition = condition;
			// timeModeCount starts equal to stageCondition, so both hold the same target when the
			// stage begins.
			Singleton<GameData>.Instance.timeModeCount =condition;
			
		}else if(Singleton<GameData>.Instance.SelectMode == MODE_ID.SPURT){
			// Spurt looks up the level one past the saved score, so a SpurtScore of 4 loads level
			// 5. That level's stair count becomes both stageCondition and timeModeCount.
			GameLevelData.SpurtLevelInfo stageModeInfo = GameLevelData.getInstance().getSpurtLevel(Singleton<UserData>.Instance.SpurtScore+1);
			Singleton<GameData>.Instance.stageCondition = stageModeInfo.stairs;
			
			Singleton<GameData>.Instance.timeModeCount = stageModeInfo.stairs;
		}
	}
	
	
	/**
	 * @brief				정보들을 히든 시킬지 말지 유무를 설정 언락확인 (언락이 되면 히든이 해제되는 과정)
	 */
	public void updatePetExpHiddenItem(){
		// This is the same one-way unlock as updateHiddenItem, applied to pet experience items and
		// checked with getIsGetPetExpReward.
		foreach(KeyValuePair<PET_EXP_ITEM_ID, PetExpItemInfo> pair in PetExpItemPath){
			if(pair.Value.isHidden){
				if(getIsGetPetExpReward(pair.Key)){
					PetExpItemPath[pair.Key].isHidden = false;
				}
			}
		}
	}
	
	
	
	/**
	 * @code getRelayCharacterInfo()
	 * @brief				릴레이에 관한 정보들을 가져온다. (CharacterInfo.json에 있다.)
	 * @param index			차수 (파라미터를 넘겨 받아 """.json의 파일 크기가 size 보다 크면 파라미터에 해당하는 값을 넘겨준다,
								   size 보다 작으면 CharacterInfo의 정보를 넘겨준다 (Json 파일이 수정되기 전의 데이터사용))
	 */
	public RelayCharacterInfo getRelayCharacterInfo(int index){
		// Any index at or past the end of the list gets a fixed fallback instead of an exception.
		// With 30 entries, for example, index 30 and index 500 both return the same default built
		// below.
		if(_relayCharacterList.Count > index){ 
			return _relayCharacterList[index];
		}else{
			// The fallback always uses the swordsmen character and the same fixed values, whatever
			// index was asked for. A new object is made on each call, so changing one returned
			// fallback does not affect later calls.
			return new RelayCharacterInfo(101, GameData.CHAR_ID.CHAR_SWORDSMEN, 1, 0.05f, 0.0005f);
		}
	}
	
	
	/**
	 * @code existCharacterTitle()
	 * @brief				타이틀 존재 유무
	 * @param charID		캐릭터 아이디
	 */
	public bool existCharacterTitle(CHAR_ID charID){
		// Only the presence of a key counts; the stored title condition itself is not examined.
		if(_characterTitleConditionDic.ContainsKey(charID)){
			return true;
		}
		
		return false;
	}	
	
	
	/// <summary>
	/// This builds the resource path of a character's skin button atlas as "Atlas/" followed by an
	/// atlas name.
	/// </summary>
	public string getSpecialButtonAtlasName(CHAR_ID charID){
		// FIRST is the default, so any character and skin not matched below resolves to
		// "Atlas/SkinButton_Atlas".
		BUTTON_ATLAS buttonAtlas = BUTTON_ATLAS.FIRST;
		// The nurse with skin index 3 uses the sixth atlas. Every other hero keeps the FIRST atlas:
		// no file tells which heroes start the second to sixth atlases.
		if(charID == CHAR_ID.CHAR_NURSE && GameData.Instance.CharacterPath[charID].selectedSkinIndex == 3){
			buttonAtlas = BUTTON_ATLAS.SIXTH;
		}
		
		// The first atlas name has no number, while the second to sixth have 2 to 6. The final
		// else covers SIXTH and any other enum value.
		string atlasname = "Atlas/";
		if(buttonAtlas == BUTTON_ATLAS.FIRST){
			atlasname += "SkinButton_Atlas";
		}else if(buttonAtlas == BUTTON_ATLAS.SECOND){
			atlasname += "SkinButton2_Atlas";
		}else if(buttonAtlas == BUTTON_ATLAS.THIRD){
			atlasname += "SkinButton3_Atlas";
		}else if(buttonAtlas == BUTTON_ATLAS.FOURTH){
			atlasname += "SkinButton4_Atlas";
		}else if(buttonAtlas == BUTTON_ATLAS.FIFTH){
			atlasname += "SkinButton5_Atlas";
		}else{
			// A nurse with selectedSkinIndex 3 ends up here and gets "Atlas/SkinButton6_Atlas".
			// The same nurse with skin index 2 stays at "Atlas/SkinButton_Atlas".
			atlasname += "SkinButton6_Atlas";
		}
		
		return atlasname;
	}
}
