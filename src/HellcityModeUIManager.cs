/*
 * Keeps a boss gauge between empty and full. It drains every frame and gains a fixed amount each
 * time the player lands on a stair that holds an active little demon. When the gauge crosses 0.75
 * the demon boss transforms once, and when it reaches 1.0 the boss plays its drop.
 * initHellcityModeUI must run first: it resets the gauge and sets the drain and gain rates for the
 * dungeon level. Update drains the gauge and times the kick highlight, and updateHellcityModeUI
 * adds gauge for each kicked demon.
 */
using UnityEngine;

public class HellcityModeUIManager : MonoBehaviour {

	public enum HELLCITY_SOUND
	{
		LITTLE,
		DEMON
	}

	public UISprite gaugeBar; // 1-gauge Obj
	public AnimationManager littleDevilAnimation; // 1-littleDemon Obj
	
	/// <summary>
	/// Fill fraction, where 1.0 is full. It may fall below zero because the drain keeps going. Only
	/// the displayed copy is clamped at zero.
	/// </summary>
	private float _nowGauge; // 1-gauge Obj
	private int _nowSpeedCount;
	private int _maxSpeedCount;
	private float _addSpeedGauge;
	private float _gaugeSpeed;
	private float _addGauge;
	private bool _isTransform;
	private bool _isPlayDropAction;
	private bool _isActiveDemageAni;
	private float _demageAniTime;
	
	public AudioClip soundLittleDevil;
	public AudioClip soundDemonKing;
	AudioSource _audio;
	
	string _littleDemonAniName = "ui_dungeon_demon_gauge_ani";
	string _littleDemonDamageName = "ui_dungeon_demon_gauge_ani_kick";
	
	void Update()
	{
		_updateGauge();
		_littleDemonIconDemage();
	}

	void _updateGauge()//1-gauge
	{
		// Draining pauses on failure, before the run starts, and while the drop flag is set.
		if(Singleton<GameData>.Instance.Failed || _isPlayDropAction || !Singleton<GameData>.Instance.GameManager.bStart)
		{
			return;
		}
		
		// Example: NORMAL drains 0.045 per second, so starting from 0.5 with no kicks the gauge
		// shows empty after about 11.1 seconds.
		_nowGauge -= _gaugeSpeed * Time.deltaTime;
		float gauge = _nowGauge;

		// Only this copy is clamped. _nowGauge stays negative, so later kicks must first climb
		// back above zero before the bar moves.
		if(gauge < 0.0f)
		{
			gauge = 0.0f;
		}
		
		gaugeBar.fillAmount = gauge;				
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().GetGuage(gauge);
	}

	void _updateAddGuage(int stairsCount)
	{
		if(stairsCount >= 500)
		{
			_addGauge = 0.05f;
		}
		else if(stairsCount >= 300)
		{
			_addGauge = 0.04f;
		}		
		else if(stairsCount >= 100)
		{
			_addGauge = 0.03f;
		}
	}

	void _updateGaugeSpeed(int stairsCount)
	{
		if(_nowSpeedCount >= _maxSpeedCount)
		{
			_gaugeSpeed = _gaugeSpeed + _addSpeedGauge;
		
			if(stairsCount >= 1000)
			{
				_maxSpeedCount = 1000;
				_addSpeedGauge = 0.005f;
			}
			else if(stairsCount >= 500)
			{
				_maxSpeedCount = 100;
				_addSpeedGauge = 0.002f;			
			}
			else if(stairsCount >= 100)
			{
				_maxSpeedCount = 40;
				_addSpeedGauge = 0.003f;
			}
				
			_nowSpeedCount = 0;
		}

		_nowSpeedCount++;	
	}

	/// <summary>
	/// Registers the 4-frame, 0.1s looping icon animation only if it is missing, so repeated inits
	/// don't add it twice. It then picks the rates for the level.
	/// </summary>
	public void initHellcityModeUI()
	{
		_nowGauge = 0.5f;

		if(!littleDevilAnimation.existAnimationName(_littleDemonAniName))
		{
			littleDevilAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _littleDemonAniName, 4, 0.1f, false);
		}
		
		_playLittleDemonIconAnimation();

		// A level not listed here keeps the previous drain and gain values.
		switch(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel)
		{
			case GameData.DUNGEON_LEVEL.VERYEASY:
				_gaugeSpeed = 0.022f; // gauge speed
				_addGauge = 0.05f; // plus gauge
			break;
			
			case GameData.DUNGEON_LEVEL.EASY:
				_gaugeSpeed = 0.04f; // gauge speed
				_addGauge = 0.045f; // plus gauge
			break;
			
			case GameData.DUNGEON_LEVEL.NORMAL:
				_gaugeSpeed = 0.045f; // gauge speed
				_addGauge = 0.04f; // plus gauge
			break;
			
			case GameData.DUNGEON_LEVEL.HARD:
				_gaugeSpeed = 0.05f; // gauge speed
				_addGauge = 0.031f; // plus gauge
			break;
			
			case GameData.DUNGEON_LEVEL.VERYHARD:
				_gaugeSpeed = 0.06f; // gauge speed
				_addGauge = 0.03f; // plus gauge
			break;
		}

		// Clears the transform and drop flags so a new run can trigger them again.
		_isTransform = false;
		_nowSpeedCount = 0;
		_maxSpeedCount = 25;
		_addSpeedGauge = 0.01f;
		_isPlayDropAction = false;
		
		gaugeBar.fillAmount = _nowGauge;
		_updateGauge();
	}

	public void playSound(HELLCITY_SOUND hellcitySound)
	{
		if(Singleton<GameData>.Instance.Sound == false){
			return;
		}

		switch(hellcitySound)
		{
			case HELLCITY_SOUND.LITTLE:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundLittleDevil);
			break;
			
			case HELLCITY_SOUND.DEMON:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundDemonKing);
			break;
		}
	}

	private void _playLittleDemonIconAnimation()
	{
		littleDevilAnimation.playAnimationLoop(_littleDemonAniName);
	}

	/// <summary>
	/// A kick swaps the icon and the bar to their highlighted sprites. After about 0.1s this
	/// restores the looping icon and the normal bar sprite.
	/// </summary>
	private void _littleDemonIconDemage() // 1-littleDevil Obj
	{
		if(_isActiveDemageAni)
		{
			if(_demageAniTime >= 0.1f) // 이미지 바꾸는 시간
			{
				_playLittleDemonIconAnimation();
				gaugeBar.spriteName = "ui_dungeon_demon_gauge_bar";

				_demageAniTime = 0.0f;
				_isActiveDemageAni = false;
			}

			_demageAniTime += Time.deltaTime;
		}
	}

	/// <summary>
	/// Example: HARD adds 0.031 per kick. Starting from 0.5 and ignoring drain, 8 kicks reach 0.748
	/// and the 9th reaches 0.779, which passes the 0.75 transform threshold.
	/// </summary>
	public void _addBossGauge()
	{
		_nowGauge += _addGauge;

		littleDevilAnimation.stopAnimation();
		littleDevilAnimation.GetComponent<UISprite>().spriteName = _littleDemonDamageName; // 킥 아이콘으로 바꾸자!
		gaugeBar.spriteName = "ui_dungeon_demon_gauge_bar_on";
		
		_isActiveDemageAni = true;
		_demageAniTime = 0.0f;

		// _isTransform limits setTransform to once per run. Only initHellcityModeUI clears it.
		if(!_isTransform && _nowGauge >= 0.75f)
		{
			Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossDemonPlayerMove>().setTransform();
			_isTransform = true;
		}

		// On reaching full, the gauge is pinned at 1.0 so the bar never shows overfill.
		if(_nowGauge >= 1.0f)
		{
			Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossDemonPlayerMove>().playDropAni();
			_nowGauge = 1.0f;
			gaugeBar.fillAmount = _nowGauge;
		}
	}

	/// <summary>
	/// Checks every little demon in the stage list. Each demon that is active and sits on the
	/// player's current stair plays the kick sound, adds gauge, and is kicked away.
	/// </summary>
	public void updateHellcityModeUI()
	{
		for(int i = 0; i < Singleton<GameData>.Instance.GameManager.stageManager.littleDemonList.Count; i++)
		{
			if(Singleton<GameData>.Instance.GameManager.stageManager.littleDemonList[i].GetComponent<LittleDemonManager>().isActive &&
			   Singleton<GameData>.Instance.GameManager.stageManager.littleDemonList[i].GetComponent<LittleDemonManager>().stairsCount == Singleton<GameData>.Instance.StaircaseCount)
			{
				// A negative x scale on the player means it faces left, and that picks the
				// direction of the kick.
				bool isLeft = false;
				if(Singleton<GameData>.Instance.GameManager.Player.transform.localScale.x < 0.0f)
				{
					isLeft = true;
				}
				
				playSound(HELLCITY_SOUND.LITTLE);
				_addBossGauge();
				Singleton<GameData>.Instance.GameManager.stageManager.kickLittleDemonObject(isLeft, Singleton<GameData>.Instance.GameManager.stageManager.littleDemonList[i]);
			}
		}
	}
}
