/*
 * Sets a completed-mission cell's icon to the given character's icon sprite.
 */
using UnityEngine;

public class MissionCharacterCompleteManager : MonoBehaviour
{
	public GameObject icon;

	public void updateCharacterIcon(GameData.CHAR_ID charID)
	{
		this.icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
	}
}
