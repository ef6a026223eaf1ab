/*
 * Shows the player's PVP tier derived from GPGSManager's win count: the current tier icon, a
 * progress gauge toward the next tier and the next tier's icon. It also repositions a scroll bar
 * every frame.
 */
using UnityEngine;

public class MatchTierPopup : MonoBehaviour {
	public UISprite tierGauge;
	public UISprite icon;
	public UISprite nextIcon;
	public UILabel gaugeLabel;
	public UnityEngine.GameObject scrollBar;

	// Use this for initialization
	void Start () {
		initMatchTier();
	}
	
	// Update is called once per frame
	void Update () {		
		// Maps the progress bar value 0..1 linearly from y -5 to y -60 at x 52; a value of 0.5
		// gives resultY 55 and y -32.5.
		float startY		= -5f;
		float endY 			= -60f;		
		float resultY 		= startY - endY;
		float pointY		= scrollBar.GetComponent<UIProgressBar> ().value;
        scrollBar.transform.localPosition = new Vector3(52f, startY - resultY*pointY, 0);
	}

    public void initMatchTier()
    {        
        // Start also calls this, so on the first activation through showTierPopup it runs twice.
        // The flag set here is cleared in onClose.
        Singleton<GameData>.Instance.isActiveMatchTierPopup = true;
		
		int winCount 				= GPGSManager.getInstance().playerInfo.winCount;
		GameData.LevelInfo info 	= GPGSManager.getInstance().getPvpLevelInfo(winCount);
		
		string tierIconName			= GPGSManager.getInstance().getPvpLevelName(winCount);            
        
		if(icon.getIsGray() == true)
		{
			icon.GrayScale(false);
		}
        
		icon.spriteName				= tierIconName;
		
		int nextLevel				= info.level + 1;
		int restCount				= info.restCount;
		int maxCount				= info.maxCount;
		
		string tierText				= restCount.ToString() +"/"+maxCount.ToString();
		gaugeLabel.text				= tierText;
		// The gauge fraction is restCount over maxCount, so 3 of 10 fills 0.3. At the top tier the
		// next icon and count label are hidden, but the gauge stays filled.
		tierGauge.fillAmount 		= (float)restCount / (float)maxCount;

        // 최고 레벨인 경우
        if (nextLevel > GPGSManager.MAX_PVP_LEVEL) 
        {
            nextIcon.enabled        = false;
			gaugeLabel.enabled		= false;
		} 
        else {
            nextIcon.spriteName = "ui_pvp_level" + nextLevel;
        }
	}

	public void onClose(){
		Singleton<GameData>.Instance.isActiveMatchTierPopup = false;
		gameObject.SetActive(false);
	}
}
