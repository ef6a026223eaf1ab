/*
 * Runs the gem shop popup. updateGemShop must be called after the popup is created: it stores an
 * optional close callback, registers the popup in GameData, lays out the purchase cells, refreshes
 * the gem count, and shows the free-gem entry when at least one known offerwall is available. Each
 * buy button shows a connecting panel and then starts an in-app purchase through the Android
 * plugin. While that panel is shown, closing is refused. Closing runs the callback, clears the
 * GameData references and destroys the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class GemShopManager : MonoBehaviour, IPopupUI 
{
	public UILabel itemPrice1;
	public UILabel itemPrice2;
	public UILabel itemPrice3;

	public UISprite itemGoldenPigTitle;

	public UISprite itemGoldenPigText;
	public GameObject itemGoldenPigDescription;

	public GameObject itemCellGoldenPigPackage;

	public GameObject itemCellGem1;
	public GameObject itemCellGem2;
	public GameObject itemCellGem3;
	public GameObject itemCellGem4;
	public GameObject itemCellGem5;

	public UILabel itemGemCountLabel1;
	public UILabel itemGemBonusLabel1;

	public UILabel itemGemCountLabel2;
	public UILabel itemGemBonusLabel2;

	public UILabel itemGemCountLabel3;
	public UILabel itemGemBonusLabel3;

	public UILabel itemGemCountLabelEn1;
	public UILabel itemGemBonusLabelEn1;

	public UILabel itemGemCountLabelEn2;
	public UILabel itemGemBonusLabelEn2;

	public UILabel itemGemCountLabelEn3;
	public UILabel itemGemBonusLabelEn3;

	public GameObject gemShopBg;
	public GameObject scrollBar;
	
	public GameObject gemCellPrefab;
	public GameObject gemGrid;
	public GameObject scrollView;

	public GameObject freeGem1;
	public GameObject freeGem2;
	public GameObject freeGem3;

	public UILabel gemLabel;

	public bool isShowConnectPanel = false;
	public GameObject connectPanel;

	/*
	 * EN
	 */
	private readonly string itemPrice1_USD = "$1.99";
	private readonly string itemPrice2_USD = "$1.99";
	private readonly string itemPrice3_USD = "$1.99";

	/*
	 * KR
	 */
	private readonly string itemPrice1_KRW = "W2,200";
	private readonly string itemPrice2_KRW = "W5,500";
	private readonly string itemPrice3_KRW = "W11,000";

	public GameObject gemShopPanelEn;

	private List<GameObject> _cellList = new List<GameObject>();

	private List<GameData.OFFERWALL_TYPE> _offerwallList = new List<GameData.OFFERWALL_TYPE>();

	private System.Action _onCloseGemShop;

	void Start () 
	{
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
			itemGoldenPigDescription.GetComponent<UILabel>().text = "착용 시 코인 획득 2배 황금돼지 펫과 잼, 크리스탈 증정!";
			itemGoldenPigText.spriteName = "ui_gemshop_text_coin_ko";

			itemGoldenPigTitle.spriteName = "ui_gemshop_title_goldpig_ko";
		}else{
			itemGoldenPigDescription.GetComponent<UILabel>().text = "Golden Pig Pet (Coin x2 when equipped)\n+ 1500Gem + 200Crystal";
			itemGoldenPigText.spriteName = "ui_gemshop_text_coin_en";

			itemGoldenPigTitle.spriteName = "ui_gemshop_title_goldpig_en";
		}
	}

	/// <summary>
	/// Moves the scroll-bar thumb between y 140 and y -420 according to the bar value: 0 gives 140,
	/// 0.5 gives -140, and 1 gives -420.
	/// </summary>
	void Update () {
		float upPos = 140.0f;
		float downPos = -420.0f;

		float yDiff = upPos - downPos;
		float scrollBarValue = scrollBar.GetComponent<UIProgressBar>().value;

		scrollBar.transform.localPosition = new Vector3(270.0f, upPos - (yDiff * scrollBarValue), 0.0f);
	}

	/// <summary>
	/// Adds itself to GameData's popup list when enabled and removes itself when disabled, so that
	/// list holds only open popups that take a close request through IPopupUI.
	/// </summary>
	void OnEnable(){
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}


	void OnDisable(){
		// The null check matters during teardown, when the GameData singleton may already be gone.
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)){
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	/// <summary>
	/// Overload for callers that need no notification when the shop closes.
	/// </summary>
	public void updateGemShop(){
		updateGemShop(null);
	}

	public void updateGemShopLabel(){
		gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
	}

	/// <summary>
	/// Call order matters here: the cells are laid out and the label is refreshed before the
	/// offerwall list is rebuilt, and isActiveGemShop is set only after that.
	/// </summary>
	public void updateGemShop(System.Action onCloseGemShop){
		_onCloseGemShop = onCloseGemShop;

		Singleton<GameData>.Instance.gemShopUI = gameObject;

		freeGem1.SetActive(false);
		
		updateCell();
		updateGemShopLabel();

		// Rebuilds the candidate list in a fixed order and keeps only the offerwalls GameData
		// reports as available. The surviving order decides which offerwall showOfferwall1, 2 and
		// 3 open.
		_offerwallList.Clear();
		_offerwallList.Add(GameData.OFFERWALL_TYPE.TNK);
		_offerwallList.Add(GameData.OFFERWALL_TYPE.TAPJOY);
		_offerwallList.Add(GameData.OFFERWALL_TYPE.VALUEPOTION);

		// Walks backwards so that removing an entry does not shift the entries still to be
		// checked.
		for(int i=_offerwallList.Count-1; i>=0; i--){
			if(!Singleton<GameData>.Instance.offerwallList.Contains(_offerwallList[i])){
				_offerwallList.Remove(_offerwallList[i]);
			}
		}

		// The loop's only effect is to turn on freeGem1 when the filtered list has one or more
		// entries; an empty list leaves it hidden.
		for(int i=0; i<_offerwallList.Count; i++){
			if(i == 0){
				freeGem1.SetActive(true);
			}
		}

		Singleton<GameData>.Instance.isActiveGemShop = true;

		//SendOpenGemshop
		AnalyticsEventManager.getInstance().sendOpenGemShop(Singleton<GameData>.Instance.nowPlace);
	}

	/// <summary>
	/// When the golden pig pet is already unlocked, the package cell is hidden and the five gem
	/// cells move up to start at y 0. Otherwise the package sits at y -80 and the gem cells start
	/// at y -420. In both layouts the gem cells are 290 units apart.
	/// </summary>
	public void updateCell(){
		if(Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_GOLDENPIG)){
			itemCellGoldenPigPackage.SetActive(false);

			itemCellGem1.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			itemCellGem2.transform.localPosition = new Vector3(0.0f, -290.0f, 0.0f);
			itemCellGem3.transform.localPosition = new Vector3(0.0f, -580.0f, 0.0f);
			itemCellGem4.transform.localPosition = new Vector3(0.0f, -870.0f, 0.0f);
			itemCellGem5.transform.localPosition = new Vector3(0.0f, -1160.0f, 0.0f);
		}else{
			itemCellGoldenPigPackage.SetActive(true);
			itemCellGoldenPigPackage.transform.localPosition = new Vector3(0.0f, -80.0f, 0.0f);

			itemCellGem1.transform.localPosition = new Vector3(0.0f, -420.0f, 0.0f);
			itemCellGem2.transform.localPosition = new Vector3(0.0f, -710.0f, 0.0f);
			itemCellGem3.transform.localPosition = new Vector3(0.0f, -1000.0f, 0.0f);
			itemCellGem4.transform.localPosition = new Vector3(0.0f, -1290.0f, 0.0f);
			itemCellGem5.transform.localPosition = new Vector3(0.0f, -1580.0f, 0.0f);
		}
	}

	/// <summary>
	/// isShowConnectPanel is the flag onSelectCloseButton checks, so the shop cannot be closed
	/// while a purchase is pending. hideConnectPanel is what allows closing again.
	/// </summary>
	public void showConnectPanel(){
		isShowConnectPanel = true;
		connectPanel.SetActive(true);
	}

	public void hideConnectPanel(){
		isShowConnectPanel = false;
		connectPanel.SetActive(false);
	}

	/// <summary>
	/// The connect panel is shown before the purchase call, so it is already up while the plugin
	/// handles the purchase.
	/// </summary>
	public void onSelectBuyGemItem1(){
		showConnectPanel();
		
		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GEM_01);
	}
	
	public void onSelectBuyGemItem2(){
		showConnectPanel();
		
		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GEM_02);
	}
	
	public void onSelectBuyGemItem3(){
		showConnectPanel();
		
		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GEM_03);
	}

	public void onSelectBuyGemItem4(){
		showConnectPanel();
		
		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GEM_04);
	}

	public void onSelectBuyGemItem5(){
		showConnectPanel();

		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GEM_05);
	}
	
	public void onSelectBuyPackageGoldenPig(){
		showConnectPanel();
		
		AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.GOLDEN_PIG);
	}
	
	/// <summary>
	/// Indexes the filtered list built by updateGemShop, so position 0 is the first available
	/// offerwall in TNK, TAPJOY, VALUEPOTION order.
	/// </summary>
	public void showOfferwall1(){
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAndroidOfferwall(_offerwallList[0]);
	}
	
	public void showOfferwall2(){
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAndroidOfferwall(_offerwallList[1]);
	}
	
	public void showOfferwall3(){
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAndroidOfferwall(_offerwallList[2]);
	}

	public void onSelectVideoButton(){
	}

	/// <summary>
	/// Does nothing while a purchase is pending. Otherwise it runs the callback first, then clears
	/// the references. Destroy takes effect at the end of the frame, so setting isActiveGemShop
	/// afterwards still runs.
	/// </summary>
	public void onSelectCloseButton(){
		if(!isShowConnectPanel){
			if(_onCloseGemShop != null){
				_onCloseGemShop();
			}
			
			Singleton<GameData>.Instance.gemShopUI = null;
			
			Destroy(gameObject);
			
			Singleton<GameData>.Instance.isActiveGemShop = false;
		}
	}

	#region IPopupUI implementation

	/// <summary>
	/// The IPopupUI close request takes the same path as the close button, including the
	/// pending-purchase guard.
	/// </summary>
	public void onSelectClose ()
	{
		onSelectCloseButton();
	}

	#endregion
}
