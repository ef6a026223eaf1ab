/*
 * Fills one ranking row with "rank.", the character icon (CHAR_RANDOMCHARACTER drawn as
 * CHAR_RANDOM) and the score.
 */
using UnityEngine;

public class StatusCharacterCellManager : MonoBehaviour {

	public UILabel rankLabel;
	public UISprite icon;
	public UILabel scoreLabel;

	public void initCharacterCell(GameData.CHAR_ID charID, int rank, int score) {

		rankLabel.text = rank.ToString() + ".";

		if(charID == GameData.CHAR_ID.CHAR_RANDOMCHARACTER) {
			charID = GameData.CHAR_ID.CHAR_RANDOM;
		}

		icon.spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
		scoreLabel.text = score.ToString();
	}
}
