/*
 * Shows a buff icon whose gauge drains from full to empty over the buff's duration, using the
 * start and max times of GameData's coin or pet buff. initBuffIcon must run first, and then
 * updateBuffIcon, called from outside each frame, refreshes the gauge every 0.1 seconds. When the
 * gauge empties, the icon hides itself, removes the buff's extra multiplier from UserData, resets
 * that buff's data and refreshes the game UI.
 */
using UnityEngine;

//버프 아이콘
public class BuffIconManager : MonoBehaviour {
	

	public enum BUFF_TYPE
	{
		PETx2,
		PETx3,
		PETx4,
		PETx5,
		COINx2
	}

	public UISprite icon;
	public UISprite gauge;

	private float _updateTime;
	private float _nowTime;
	private float _nowBuffTime;
	private float _maxBuffTime;
	private bool  _isActiveGauge;

	private BUFF_TYPE _buffType;

	//초기화 함수
	public void initBuffIcon(BUFF_TYPE buffType)
	{
		_updateTime   = 0.1f;

		_buffType     = buffType;
		_isActiveGauge = true;

		//코인 버프일 경우
		if(buffType == BUFF_TYPE.COINx2)
		{
			_nowBuffTime   = Singleton<GameData>.Instance.buffCoin.startTime;
			_maxBuffTime   = Singleton<GameData>.Instance.buffCoin.maxTime;
			icon.spriteName = "ui_buff_coin1";
		}
		//펫 경험치 버프일 경우
		else
		{
			_nowBuffTime   = Singleton<GameData>.Instance.buffPet.startTime;
			_maxBuffTime   = Singleton<GameData>.Instance.buffPet.maxTime;
		
			if(buffType == BUFF_TYPE.PETx3)
			{
				icon.spriteName = "ui_buff_pet2";
			}
			else if(buffType == BUFF_TYPE.PETx4)
			{
				icon.spriteName = "ui_buff_pet3";
			}
			else if(buffType == BUFF_TYPE.PETx5)
			{
				icon.spriteName = "ui_buff_pet4";
			}
			else
			{	
				icon.spriteName = "ui_buff_pet1";
			}
		}
		
		//게이지 바를 업데이트 한다
		_updateGuage();

	}

	public void updateBuffIcon()
	{
		if(_isActiveGauge == false)
		{
			return;
		}
	
		if(_nowTime >= _updateTime)
		{
			_updateGuage();
			_nowTime = 0;
		}

		_nowTime += Time.deltaTime;

	}

	//현재 버프 남은 시간에 따른 게이지바의 % 업데이트
	private void _updateGuage()
	{
		// Fraction of buff time left: with start 10, max 30 and Time.time 25, fill is 1 - 15/30 =
		// 0.5.
		float fillAmount = 1 - ((Time.time - _nowBuffTime) / _maxBuffTime);
		gauge.fillAmount = fillAmount;

		if(fillAmount <= 0)
		{
			_isActiveGauge = false;
			gameObject.SetActive(false);

			//시간이 끝났으면 초기화..버프시키고 끝..
			//코인
			if(_buffType == BuffIconManager.BUFF_TYPE.COINx2)
			{
				// Takes back only the added part of the multiplier: a multipleCount of 2 lowers
				// multipleCoin by 1, and this runs before initBuffInfo resets the buff.
				Singleton<UserData>.Instance.multipleCoin -= Singleton<GameData>.Instance.buffCoin.multipleCount - 1;
	
				//데이터 초기화
				Singleton<GameData>.Instance.buffCoin.initBuffInfo();	
				
				Singleton<GameData>.Instance.spriteMgr.GameUI.GetComponent<GameUIManager>().updateCoinBuffUI();
			}
			///펫
			else
			{
				Singleton<UserData>.Instance.multiplePet -= Singleton<GameData>.Instance.buffPet.multipleCount - 1;
		
				//데이터 초기화
				Singleton<GameData>.Instance.buffPet.initBuffInfo();
	
				Singleton<GameData>.Instance.spriteMgr.GameUI.GetComponent<GameUIManager>().updateCoinBuffUI();
			}
						
		}
	
	}
	
}
