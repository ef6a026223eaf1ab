/*
 * Shows the end-of-dungeon popup. On success it fills the reward labels from the current dungeon's
 * reward list and reports the clear. On failure it shows the remaining dungeon lives and, if any
 * remain, counts one off after a short delay and plays a break animation. The _nowDungeonLife
 * field carries the count from setup through the coroutine to the animation callback.
 */
using UnityEngine;
using System.Collections;

public class DungeonResultPopupManager : MonoBehaviour
{
	public GameObject successPanel, failedPanel;	
	public UILabel coinLabel, gemLabel, crystalLabel;
	public UISprite successLevelSprite, failedLevelSprite;
	public GameObject lifeOn, lifeAnimation;
	public UILabel lifeLabel;

	private int _nowDungeonLife;
	private string _lifeAniName = "ui_dungeon_life_ani";

	public void initDungeonResultPopup(bool isSuccess)
	{
		// Both panels are hidden first so only the one for this result stays visible.
		successPanel.SetActive(false);
		failedPanel.SetActive(false);

		if(isSuccess)
		{		
			int coinPrice = _getDungeonReward(GameData.MONEY_TYPE.GOLD);
			int gemPrice = _getDungeonReward(GameData.MONEY_TYPE.GEM);
			int crystalPrice = _getDungeonReward(GameData.MONEY_TYPE.CRYSTAL);

			successPanel.SetActive(true);
			successLevelSprite.spriteName = FileNameMgr.getInstance().getDungeonLevel(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel);
			coinLabel.text = coinPrice.ToString();
			gemLabel.text = gemPrice.ToString();
			crystalLabel.text = crystalPrice.ToString();

			AnalyticsEventManager.getInstance().sendDungeonClear(Singleton<GameData>.Instance.dungeonInfo.dungeonID);
		}
		else
		{
			failedPanel.SetActive(true);
			failedLevelSprite.spriteName = FileNameMgr.getInstance().getDungeonLevel(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel);
			lifeAnimation.SetActive(false);			
				int nowDungeonLife = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE);
				_nowDungeonLife = nowDungeonLife;
				lifeLabel.text = nowDungeonLife.ToString();
				lifeOn.SetActive(true);
				// With zero lives the label stays at 0 and no countdown runs.
				if(nowDungeonLife > 0)
				{
					StartCoroutine("effectAnimationDelay");
				}				
		}

	}

	private IEnumerator effectAnimationDelay()
	{
		float fTime = 0.0f;

		while(true)
		{
			// Frame deltas add up to about a quarter second before the label drops by one; the
			// stored count is not changed, so 3 stays 3 while the label reads 2.
			if(fTime >= 0.25f)
			{
				lifeLabel.text = (_nowDungeonLife - 1).ToString();

				_playLifeAnimation();
				break;
			}
			
			fTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}		
	}

	private void _playLifeAnimation()
	{		
		// The animation is registered only once and is reused on later plays.
		if(!lifeAnimation.GetComponent<AnimationManager>().existAnimationName(_lifeAniName))
		{
			lifeAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, 
			                                                            _lifeAniName, 5, 0.1f, false);
		}

		lifeAnimation.SetActive(true);
		lifeAnimation.GetComponent<AnimationManager>().stopAnimation();
		lifeAnimation.GetComponent<AnimationManager>().playAnimation(_lifeAniName, true, 
		                                                             new System.Action(_completeBreakAnimation));
	}

	private void _completeBreakAnimation()
	{
		// A count of 1 means the last life was just spent, so the life icon is hidden.
		if(_nowDungeonLife == 1)
		{
			lifeOn.SetActive(false);
		}

		lifeAnimation.SetActive(false);
	}

	/// <summary>
	/// Returns the price of the first entry matching the type, or 0 if none matches.
	/// </summary>
	private int _getDungeonReward(GameData.MONEY_TYPE moneyType)
	{
		for(int i=0;i<Singleton<GameData>.Instance.dungeonInfo.rewardList.Count;++i)
		{
			if(Singleton<GameData>.Instance.dungeonInfo.rewardList[i].moneyType == moneyType)
				return Singleton<GameData>.Instance.dungeonInfo.rewardList[i].price;
		}

		return 0;
	}
}
