/*
 * Shows one character-title button in its locked or unlocked look and reports its key to a
 * callback when tapped. initCharacterTitleCell must be called before onSelectCell, because it
 * stores the callback that onSelectCell invokes.
 */
using UnityEngine;

public class CharacterTitleCellManager : MonoBehaviour {

	public UISprite cell;
	public UILabel nameLabel;
	public GameObject cellSelect;
	public GameObject equip;
	public GameObject cellLockOn;


	private System.Action<string> _onSelectCell;

	private GameData.CHARACTER_TITLE_TYPE _type;
	private string _titleName;

	private string _key;

	public string key
	{
		get{ return _key;}
	}

	public string titleName
	{
		get{ return _titleName;}
	}


	public void initCharacterTitleCell(string key, GameData.CHARACTER_TITLE_TYPE type, string titleName, bool isLock, System.Action<string> onSelectCell )
	{
		nameLabel.text = titleName;

		_key = key;
		_type = type;
		_titleName = titleName;

		_onSelectCell = onSelectCell;
		updateCharacterTitleCell (isLock);


	
	}

	/// <summary>
	/// This hides the lock-on overlay first. EMPTY and NORMAL titles use the plain sprites and
	/// every other type uses the rare ones. Locked titles get a grey label (0.7) and unlocked ones
	/// a white label.
	/// </summary>
	public void updateCharacterTitleCell(bool isLock)
	{
		activeLockOn (false);


		if (isLock) {

			if (_type == GameData.CHARACTER_TITLE_TYPE.EMPTY || _type == GameData.CHARACTER_TITLE_TYPE.NORMAL) {
			
				cell.spriteName = "ui_chartitle_button_lock";
				cellLockOn.GetComponent<UISprite> ().spriteName = "ui_chartitle_button_lock_on";

			} else {



				cell.spriteName = "ui_chartitle_button_rarelcok";
				cellLockOn.GetComponent<UISprite> ().spriteName = "ui_chartitle_button_rarelcok_on";
			}


			nameLabel.color = new Color (0.7f, 0.7f, 0.7f);

		} else {


			if (_type == GameData.CHARACTER_TITLE_TYPE.EMPTY || _type == GameData.CHARACTER_TITLE_TYPE.NORMAL) 
			{
				cell.spriteName = "ui_chartitle_button_normal";
			} else {

				cell.spriteName = "ui_chartitle_button_rare";
			}


			nameLabel.color = new Color (1,1,1);
		}

	}

	public void onEquip(bool isOn)
	{
		equip.SetActive (isOn);
	}

	public void onSelect(bool isSelect)
	{
		cellSelect.SetActive (isSelect);
	}

	public void activeLockOn(bool isActive)
	{
		cellLockOn.SetActive (isActive);
	}

	/// <summary>
	/// The key stored by initCharacterTitleCell identifies the tapped cell to the owner's handler.
	/// </summary>
	public void onSelectCell()
	{

		_onSelectCell (_key);
	}

}
