using UnityEngine;

/// <summary>
/// The weekly mission pickup on the stairs; it shows the weekly reward character's item.
/// </summary>
public class WeeklyItemManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	string _getAniName;
	string _turnAniName;

	private bool _isActiveItem;
	public bool isActiveItem {
		get {
			return _isActiveItem;
		}
	}

	void Awake() {
		_anim = GetComponent<tk2dSpriteAnimator>();
	}

	/// <summary>
	/// Clip names follow the pattern "weekly_&lt;name&gt;_turn" and "weekly_&lt;name&gt;_get". The item
	/// always starts hidden and inactive.
	/// </summary>
	public void setItemInfo(GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType) {
		string itemName = Singleton<GameData>.Instance.getWeeklyItemName(characterType);
		_turnAniName = "weekly_" + itemName + "_turn";
		_getAniName = "weekly_" + itemName + "_get";
		_isActiveItem = false;
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// The clip names must already be set by setItemInfo.
	/// </summary>
	public void turnItem() {
		_isActiveItem = true;
		this.gameObject.SetActive(true);
		_anim.Play(_turnAniName);
	}

	/// <summary>
	/// _isActiveItem stays true until the get clip finishes, so the item still counts as active
	/// while it plays.
	/// </summary>
	public void getItem() {
		_anim.Play(_getAniName);
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		this.gameObject.SetActive(false);
		_isActiveItem = false;
		// Cleared so the next turn clip's end does not hide the item.
		_anim.AnimationCompleted = null;
	}
}
