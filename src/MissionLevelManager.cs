/*
 * Holds a single empty method, so showing the mission level page does nothing.
 */
using UnityEngine;

public class MissionLevelManager : MonoBehaviour
{
	public void showMissionLevelBg()
	{
	}
}
