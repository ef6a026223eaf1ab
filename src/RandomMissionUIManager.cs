/*
 * Shows an in-game random mission: a localized banner animation announces a target score. An
 * animation event with value 1 plays a sound and reveals the mission cell, and the effect hides
 * itself when its clip ends. runResultEffect compares the final score with the stored target and
 * plays a localized success or failure clip. isActiveMissionUI stays true from setRandomMission
 * until hideRandomMission.
 */
using UnityEngine;

public class RandomMissionUIManager : MonoBehaviour
{
		private bool _isActiveMissionUI;
		public bool isActiveMissionUI { get{ return _isActiveMissionUI; }}
		public GameObject missionBg;
		public GameObject missionCellBg;
		public UILabel scoreLabel;
		public GameObject resultEffect;
		public UISprite missionText;
		public GameObject randomEffect;
		public AudioClip soundGetRandomMission;
		
		private int _missionScore;		
		
		void Start()
		{
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						missionText.spriteName = "ui_randommission_bar_text_kr";
				}else{
						missionText.spriteName = "ui_randommission_bar_text_en";
				}
			
				// Hooks the animator callbacks once; every clip played later on randomEffect
				// reports through them.
				randomEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeRandomEffectAnimation;
				randomEffect.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _animationEventTrigger;
		}
		
		public void setRandomMission(int score)
		{
				_isActiveMissionUI = true;
				// Kept so runResultEffect can judge the result against the same target.
				_missionScore = score;
				missionBg.SetActive(true);
				missionCellBg.SetActive(false);
				randomEffect.SetActive(true);
				
				string aniName = string.Empty;
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
					aniName = "randommission_effect_kr";
				}else{
					aniName = "randommission_effect_en";
				}
				
				// Stopping first makes Play restart the clip from its first frame even if it was
				// still running. The intro effect sits 10 units right, while the result clips play
				// at the origin.
				randomEffect.GetComponent<tk2dSpriteAnimator>().Stop();
				randomEffect.transform.localPosition = new Vector3(10, 0, 0);
				randomEffect.GetComponent<tk2dSpriteAnimator>().Play(aniName);
				resultEffect.SetActive(false);
				scoreLabel.text = score.ToString();
		}
		
		private void _completeRandomEffectAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
		{
			randomEffect.SetActive(false);
		}
		
		private void _animationEventTrigger(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame)
		{
				// Only frames tagged with event value 1 act; the cell stays hidden until that
				// frame is reached.
				if(clip.frames[frame].eventInt == 1)
				{
						Singleton<GameData>.Instance.GameManager.playAudioClip(soundGetRandomMission);
						missionCellBg.SetActive(true);
				}
		}
		
		public void hideRandomMission()
		{
				_isActiveMissionUI = false;
				missionBg.SetActive(false);
		}
		
		public void runResultEffect(int resultScore)
		{
				// Meeting the target counts as success: with a target of 500, a result of 500
				// succeeds and 499 fails.
				if(resultScore >= _missionScore)
				{
						runSuccess();
				}else{
						runFailed();
				}
		}
		
		public void runSuccess()
		{
				string aniName = string.Empty;
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
					aniName = "randommission_effect_complete_kr";
				}else{
					aniName = "randommission_effect_complete_en";
				}
				
				randomEffect.SetActive(true);
				randomEffect.GetComponent<tk2dSpriteAnimator>().Stop();
				randomEffect.transform.localPosition = new Vector3(0, 0, 0);
				randomEffect.GetComponent<tk2dSpriteAnimator>().Play(aniName);
		}
		
		public void runFailed()
		{
				string aniName = string.Empty;
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
					aniName = "randommission_effect_failed_kr";
				}else{
					aniName = "randommission_effect_failed_en";
				}
				
				randomEffect.SetActive(true);
				randomEffect.GetComponent<tk2dSpriteAnimator>().Stop();
				randomEffect.transform.localPosition = new Vector3(0, 0, 0);
				randomEffect.GetComponent<tk2dSpriteAnimator>().Play(aniName);
		}
}
