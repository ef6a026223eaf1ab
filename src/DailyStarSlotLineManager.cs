/*
 * Holds scene references for one slot row; initialization does nothing.
 */
using UnityEngine;

public class DailyStarSlotLineManager : MonoBehaviour
{
    public GameObject line;
    public GameObject icon;
    public GameObject starLabel;

    public void initDailyStarSlotLine()
    {
    
    }
}
