/*
 * Runs the character mission panel, which has two tabs. The in-progress tab fills up to four
 * pooled cells from UserData's character mission dictionary, while the completed tab instantiates
 * one icon cell per completed mission into a scrolling grid. showMissionCharacterBg stores the
 * shop callback, fills the cells and switches to the in-progress tab. onSelectComplete destroys
 * and rebuilds the completed list on every visit. Update moves the scroll bar each frame to match
 * its progress value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MissionCharacterManager : MonoBehaviour
{
	public GameObject completePrefab;
	public GameObject grid;
	public GameObject scrollView;
	public GameObject scrollBar;
	public GameObject missionIngPanel;
	public GameObject missionCompletePanel;
	public GameObject missionButton;
	public GameObject completeButton;
	public GameObject missionBg;
	/// <summary>
	/// Pre-placed cell objects for in-progress missions. The fill loop activates up to four of
	/// them, in list order.
	/// </summary>
	public List<GameObject> missionCharacterList = new List<GameObject>();

	/// <summary>
	/// Completed-tab cells created by onSelectComplete. They belong to this class and are destroyed
	/// by removeCompleteList.
	/// </summary>
	private List<GameObject> _missionCompleteList = new List<GameObject>();
	private Action<GameData.CHAR_ID> _moveCharacterShop;
	private bool _isActiveMission;

	/// <summary>
	/// Maps the scroll bar's value from 0..1 onto y from 63 down to -40. For example, 0.5 gives 63
	/// - 103 × 0.5 = 11.5.
	/// </summary>
	private void Update()
	{
		float topY = 63f;
		float bottomY = -40f;
		float rangeY = topY - bottomY;
		float value = this.scrollBar.GetComponent<UIProgressBar>().value;
		this.scrollBar.transform.localPosition = new Vector3(49f, topY - rangeY * value, 0f);
	}

	public void showMissionCharacterBg(Action<GameData.CHAR_ID> moveCharacterShop)
	{		
		this._moveCharacterShop = moveCharacterShop;
        this._updateMissionCharacterCell();
        this._sortMissionCharacterCell();
        this._showMission();
	}

    /// <summary>
    /// Hides every pooled cell, then walks the dictionary in its enumeration order and fills cells
    /// for incomplete missions. It passes itself as each cell's refresh callback, so a reward claim
    /// reruns this fill.
    /// </summary>
    private void _updateMissionCharacterCell()
    {
        int index = 0;

        for (int i = 0; i < this.missionCharacterList.Count; i++)
        {
            this.missionCharacterList[i].SetActive(false);
        }
        Dictionary<GameData.CHAR_ID, UserData.CharacterMissionData> dictionary = Singleton<UserData>.Instance.getCharacterMissionData();

        foreach (KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData> current in dictionary)
        {
            if (!current.Value.isComplete)
            {
                this.missionCharacterList[index].SetActive(true);
                this.missionCharacterList[index].GetComponent<MissionCharacterCellManager>().initMissionCharacterCell(current.Key, current.Value, this._moveCharacterShop, new Action(this._updateMissionCharacterCell));
                index++;
            }

            // Stops once four cells are filled.
            if (index == 4)
            {
                break;
            }
        }
    }

    private void _sortMissionCharacterCell()
    {
    }

    /// <summary>
    /// Switches to the in-progress tab: shows its panel, hides the completed panel and scroll view,
    /// and swaps the background and both tab button sprites. It returns early while
    /// _isActiveMission is true.
    /// </summary>
    private void _showMission()
    {
        if (_isActiveMission) return;

        this._isActiveMission = false;
        this.missionIngPanel.SetActive(true);
        this.missionCompletePanel.SetActive(false);
        this.scrollView.SetActive(false);
        this.missionBg.GetComponent<UISprite>().spriteName = "ui_mission_character_bg";
        this.missionButton.GetComponent<UISprite>().spriteName = "ui_button_mission_character_on";
        this.completeButton.GetComponent<UISprite>().spriteName = "ui_button_mission_character_complete_off";
	}

    /// <summary>
    /// The reverse of _showMission, for the completed tab.
    /// </summary>
    private void _hideMission()
    {
        this.missionIngPanel.SetActive(false);
        this.missionCompletePanel.SetActive(true);
        this.scrollView.SetActive(true);
        this.missionBg.GetComponent<UISprite>().spriteName = "ui_mission_character_complete_bg";
        this.missionButton.GetComponent<UISprite>().spriteName = "ui_button_mission_character_off";
        this.completeButton.GetComponent<UISprite>().spriteName = "ui_button_mission_character_complete_on";
	}

	public void onSelectMission()
	{
		this._showMission();
	}

	/// <summary>
	/// Unity's Destroy takes effect at the end of the frame. Detaching each cell first takes it out
	/// of the grid at once, so a Reposition in the same frame no longer lays it out.
	/// </summary>
	public void removeCompleteList()
	{
		for (int i = 0; i < this._missionCompleteList.Count; i++)
		{
			this._missionCompleteList[i].transform.parent = null;
			UnityEngine.Object.Destroy(this._missionCompleteList[i]);
		}
		this._missionCompleteList.Clear();
	}

	/// <summary>
	/// Rebuilds the completed list from scratch each time it is selected, so it reflects missions
	/// finished since the last visit.
	/// </summary>
	public void onSelectComplete()
	{
		this._hideMission();
		this.removeCompleteList();
		int index = 0;
		Dictionary<GameData.CHAR_ID, UserData.CharacterMissionData> dictionary = Singleton<UserData>.Instance.getCharacterMissionData();
		foreach (KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData> current in dictionary)
		{
			if (current.Value.isComplete)
			{
				GameObject completeCell = (GameObject)UnityEngine.Object.Instantiate(this.completePrefab);
				this.grid.GetComponent<UIGrid>().AddChild(completeCell.transform);
				completeCell.transform.localScale = new Vector3(1f, 1f, 1f);
				completeCell.transform.localPosition = new Vector3(0f, 280f - 165f * index, 0f);
				completeCell.GetComponent<MissionCharacterCompleteManager>().updateCharacterIcon(current.Key);
				this._missionCompleteList.Add(completeCell);
			}
		}
		// Lays out the newly added grid children and resets the scroll view to its starting
		// position.
		this.grid.GetComponent<UIGrid>().Reposition();
        this.scrollView.GetComponent<UIScrollView>().ResetPosition();
    }
}
