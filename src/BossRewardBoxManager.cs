using UnityEngine;

/// <summary>
/// Reward box after a boss is beaten: grants the coins, gems and crystals of the cleared
/// difficulty, records them in dungeonInfo for the dungeon result panel, opens the box and shows
/// the amounts. Closing runs the result screen's callback.
/// </summary>
public class BossRewardBoxManager : MonoBehaviour, IPopupUI
{
	public GameObject rewardBox;
	public GameObject rewardPanel;
	public UILabel coinLabel;
	public UILabel gemLabel;
	public UILabel crystalLabel;

	private System.Action _completeCloseBox;
	private bool _isOpenBox;

	// Rewards per DUNGEON_LEVEL, VERYEASY to VERYHARD.
	private int[] _coinReward = new int[] { 300, 500, 800, 1200, 2000 };
	private int[] _gemReward = new int[] { 0, 10, 20, 30, 50 };
	private int[] _crystalReward = new int[] { 0, 0, 5, 10, 20 };

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void showRewardBox(GameData.DUNGEON_LEVEL dungeonLevel, System.Action completeCloseBox)
	{
		_completeCloseBox = completeCloseBox;
		_isOpenBox = false;

		int levelIndex = System.Convert.ToInt32(dungeonLevel);
		int coin = _coinReward[levelIndex];
		int gem = _gemReward[levelIndex];
		int crystal = _crystalReward[levelIndex];

		// The result panel reads the amounts back from dungeonInfo.
		Singleton<GameData>.Instance.dungeonInfo.setRewardList(
			new GameData.GameItemInfo(GameData.MONEY_TYPE.GOLD, coin),
			new GameData.GameItemInfo(GameData.MONEY_TYPE.GEM, gem),
			new GameData.GameItemInfo(GameData.MONEY_TYPE.CRYSTAL, crystal));

		// Granted at once, before the box opens.
		Singleton<UserData>.Instance.coinCount += coin;
		Singleton<UserData>.Instance.gemCount += gem;
		Singleton<UserData>.Instance.crystalCount += crystal;
		Singleton<UserData>.Instance.updateCoinCount(false);
		Singleton<UserData>.Instance.updateGemCount(false);
		Singleton<UserData>.Instance.updateCrystalCount(true);

		Singleton<GameData>.Instance.spriteMgr.updateCoin();
		Singleton<GameData>.Instance.spriteMgr.updateGem();

		coinLabel.text = coin.ToString();
		gemLabel.text = gem.ToString();
		crystalLabel.text = crystal.ToString();

		rewardPanel.SetActive(false);
		rewardBox.SetActive(true);

		if (Singleton<GameData>.Instance.Sound)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MysteryBoxSound.GetComponent<AudioSource>().Play();
		}

		rewardBox.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeOpenBox;
		rewardBox.GetComponent<tk2dSpriteAnimator>().Play("boss_rewardbox_open");
	}

	private void _completeOpenBox(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		_isOpenBox = true;
		rewardPanel.SetActive(true);
	}

	/// <summary>
	/// Ignored until the box has opened, so the amounts are seen before the result follows.
	/// </summary>
	public void onSelectClose()
	{
		if (!_isOpenBox)
		{
			return;
		}

		if (_completeCloseBox != null)
		{
			_completeCloseBox();
		}

		Destroy(gameObject);
	}
}
