/*
 * Drives the badge effect and icon of a character mission button. The icon is the first skin's
 * icon. updateButton hides the effect once the mission is cleared, shows the notice effect when
 * the stored item count reaches the mission maximum, and otherwise leaves the effect unchanged.
 */
using UnityEngine;

public class CharacterMissionButton : MonoBehaviour {
        public NewEffectManager newEffect;
        public UISprite charIcon;

	public void updateIcon(GameData.CHAR_ID charID) {
			charIcon.spriteName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.iconName;
	}

	public void updateButton() {
			int itemCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT);
			int randomChar = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM);

			// The clear check comes first, so a cleared mission hides the effect even when the
			// item count is full.
			if(Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION) == true) {
					hideEffect();
			} else if(itemCount >= CharacterMissionUIManager.getCharacterMissionMaxItemCount()) {
					showNoticeEffect();
			}
	}

        public void showNewEffect() {
                newEffect.showNewAnimation();
        }

        public void showNoticeEffect() {
                newEffect.showNoticeAnimation();
        }

        public void hideEffect() {
                newEffect.hideAnimation();
        }
}
