/*
 * Runs the event egg-breaking popup. Each tap on the egg spends one hammer from the user's event
 * data, adds one to the broken count, shakes the egg and plays a hit effect. When the broken count
 * reaches the maximum given by EventEggPopupManager.getEggHp, the open animation hides the egg
 * part-way through, and on completion it reports true to the close callback. While a shake, the
 * hammer effect or the open animation is running, taps and closing are ignored. Start wires the
 * animator callbacks and creates the shake helper that Update drives every frame.
 */
using UnityEngine;
using System.Collections;

public class EventEggBrokenPopupManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// Per-frame horizontal shake of one object around the position it had at construction. The
	/// step is 20 units, and the swing limit starts at 30 and shrinks by 10 after each rightward
	/// peak. One run goes -20, -30, -10, 10, 30, 10, -10, -20, 0, 20, 0, -10 and snaps back on the
	/// 13th Update, so its length is counted in frames, not seconds.
	/// </summary>
	public class EffectShakeInfo
	{
		private bool _isOn = false;
		private bool _isLeft = false;
		private int _count = 0;
		private float _distance = 0.0f;
        private float _maxDistance = 0.0f;
		private GameObject _gameObj = null;
		private Vector2 _startPosition;

		public EffectShakeInfo(GameObject gameObj)
		{
			this._gameObj = gameObj;
			this._startPosition = gameObj.transform.localPosition;
			this._initInfo();
		}

		public bool isOn
		{
			get { return this._isOn; }
		}

		private void _initInfo()
		{
			this._isOn = false;
			this._isLeft = false;
			this._count = 0;
			this._distance = 0.0f;
            this._maxDistance = 0.0f;
		}

		public void runShake()
		{
			this._isOn = true;
			this._isLeft = true;
			this._count = 0;
			this._distance = 0.0f;
			this._maxDistance = 30.0f;
		}

		public void updateShakeInfo()
		{
			if (this._isOn)
			{
				if (this._isLeft)
				{
					this._distance -= 20.0f;

					if (this._distance <= -this._maxDistance)
					{
						this._distance = -this._maxDistance;
						this._isLeft = false;		
					}
				}
				else
				{
					this._distance += 20.0f;

					if (this._distance >= this._maxDistance)
					{
						this._distance = this._maxDistance;
                        this._maxDistance -= 10.0f;
						this._isLeft = true;
						this._count++;
					}
				}

				// Three completed right peaks end the run: the state resets and the object returns
				// to its start position, with z set to 0.
				if (this._count >= 3)
				{
					this._initInfo();
					this._gameObj.transform.localPosition = new Vector3(this._startPosition.x, _startPosition.y, 0.0f);
				}
				else
				{
					this._gameObj.transform.localPosition = new Vector3(this._startPosition.x + this._distance, this._startPosition.y, 0.0f);
				}
			}
		}
	}

    public GameObject hitEffect;
    public GameObject useEffect;
    public GameObject openEffect;
    public GameObject egg;
    public GameObject closeButton;

	public AudioClip soundHitEgg;
    public AudioClip soundEggOpen;

    public UILabel descriptionLabel;

    private int _hammerCount = 0;
    private bool _isOpenEgg = false;

    // egg info
	private int _nowEggHp = 0;
	private int _maxEggHp = 0;
	private int _nowDate = 0;
	/// <summary>
	/// Level 0 matches no real egg level, so the first _updateEgg after init always sets the
	/// sprite.
	/// </summary>
	private int _nowEggLevel = 0;

    private bool _isHitEffect = false;

    private System.Action<int> _updateGoldHammer;
	private EventEggPopupManager.EVENT_EGG_TYPE _eggType;
	private EffectShakeInfo _shakeInfo;
	private System.Action<bool> _completeCloseEventPopup;

    //========================================================================
    //========================================================================
    //Unity Life Cycle
    //========================================================================
    //========================================================================


    void Start()
    {
		hitEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeHitEffect;
		useEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeUseHammerEffect;
        openEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeOpenEffect;
        openEffect.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _animationEventOpenEffect;
		_shakeInfo = new EffectShakeInfo(egg);
    }

    void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
        {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

	void Update()
	{
		_shakeInfo.updateShakeInfo();
	}

    //========================================================================
    //========================================================================
    //Animation Callback
    //========================================================================
    //========================================================================

    public void initEventEggBrokenPopup(EventEggPopupManager.EVENT_EGG_TYPE eggType, System.Action<int> updateGoldHammer, System.Action<bool> completeCloseEventPopup)
    {
        _isOpenEgg = false;
        egg.SetActive(true);
        egg.transform.localPosition = new Vector3(0.0f, -100.0f, 0.0f);
        
        _updateGoldHammer = updateGoldHammer;
        _completeCloseEventPopup = completeCloseEventPopup;
        closeButton.SetActive(true);
		hitEffect.SetActive(false);
		useEffect.SetActive(false);
        openEffect.SetActive(false);

        _nowEggLevel = 0;
        _isHitEffect = false;
		_eggType = eggType;
		// The hammer count, date and broken count come from the user's event data; the date picks
		// the egg's maximum through getEggHp.
		_hammerCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.GOLD_HAMMER);
        _nowDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EGG_EVENT_DATE);
		_nowEggHp = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EGG_BROKEN_COUNT);
		_maxEggHp = EventEggPopupManager.getEggHp(_nowDate);
		_updateGoldHammerLabel();
		_updateEgg( _nowEggHp, _maxEggHp );
    }
    
    /// <summary>
    /// Reports the hammer count to the caller's callback, if one was given, and switches the
    /// description between its zero-hammer text and its non-zero text.
    /// </summary>
    private void _updateGoldHammerLabel()
    {
        if(_updateGoldHammer != null)
        {
            _updateGoldHammer(_hammerCount);
        }

        if(_hammerCount == 0)
        {
            descriptionLabel.text = "주먹이 부족합니다.";
        }
        else
        {
            descriptionLabel.text = "수박을 터치하세요.";
        }
    }

	private void _updateEgg( int nowHp, int maxHp )
	{
        // The remaining fraction picks the image suffix: above 0.67 the base image, up to 0.67 the
        // _2 image, up to 0.34 the _3 image. With maxHp 10, 4 hits leave 0.6 and give _2, and 7
        // hits leave 0.3 and give _3.
        float percent = 1.0f - ((float)nowHp / (float)maxHp);
        string eggImage = string.Empty;

		if( _eggType == EventEggPopupManager.EVENT_EGG_TYPE.NORMAL )
		{
			eggImage = "ui_event_image_egg_level_1";
		}
		else if( _eggType == EventEggPopupManager.EVENT_EGG_TYPE.RARE )
		{
			eggImage = "ui_event_image_egg_level_2";
		}
		else if( _eggType == EventEggPopupManager.EVENT_EGG_TYPE.VERY_RARE )
		{
			eggImage = "ui_event_image_egg_level_3";
		}

        int eggLevel = 1;

        if (percent <= 0.34f)            // broken 3
        {
            eggImage += "_3";
            eggLevel = 3;
        }
        else if (percent <= 0.67f)           // broken 2
        {
            eggImage += "_2";
            eggLevel = 2;
        }

        // The sprite is written only when the level changes.
        if (eggLevel != _nowEggLevel)
        {
            egg.GetComponent<UISprite>().spriteName = eggImage;
            _nowEggLevel = eggLevel;
        }
	}

	private void _completeHitEffect(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
        hitEffect.SetActive(false);
	}

	private void _completeUseHammerEffect(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		// Clearing _isHitEffect here is what lets the next tap and the close button through.
		_isHitEffect = false;
		useEffect.SetActive(false);
	}

	private void _completeOpenEffect(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
        // _isOpenEgg is cleared before the popup closes with a true result.
        _isOpenEgg = false;
		openEffect.SetActive(false);
		_closeBrokenPopupRewardOpen();
	}

	private void _animationEventOpenEffect(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame)
	{
		// The open clip hides the egg on the frame whose event int is 1, so the egg disappears
		// part-way through the effect rather than at its end.
		if (clip.frames[frame].eventInt == 1)
		{
			egg.SetActive(false);
		}
	}

	//========================================================================
    //========================================================================
    //Animation
    //========================================================================
    //========================================================================

	public void hitEgg()
	{
		// Taps are ignored while the egg is shaking, during the hammer effect, or once opening has
		// begun.
		if(_shakeInfo.isOn || _isHitEffect || _isOpenEgg)
		{
			return;
		}

		// The shake starts before the hammer check, so with no hammers the egg still shakes but
		// nothing is spent or stored.
		_shakeInfo.runShake();

		if (_hammerCount == 0)
		{
			return;
		}

		_hammerCount--;
		_nowEggHp++;

		_isHitEffect = true;
		Singleton<GameData>.Instance.GameManager.playAudioClip(soundHitEgg);

		Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.GOLD_HAMMER, _hammerCount);
		Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EGG_BROKEN_COUNT, _nowEggHp);

		useEffect.SetActive(true);
		useEffect.GetComponent<tk2dSpriteAnimator>().Play("event_fist_use");

		// Reaching exactly the maximum starts the open animation; when its clip completes, the
		// popup closes with true.
		if (_nowEggHp == _maxEggHp)
		{
			_openEggAnimation();
		}
		else
		{
			_hitEggAnimation();
			Singleton<SaveData>.Instance.updateSaveData();
		}
		
		_updateGoldHammerLabel();
		_updateEgg( _nowEggHp, _maxEggHp );
	}

    private void _closeBrokenPopupRewardOpen()
    {
        _completeCloseEventPopup(true);
        gameObject.SetActive(false);
    }

    //========================================================================
    //========================================================================
    //Animation Callback
    //========================================================================
    //========================================================================

    public void onSelectClose()
    {
		// Uses the same guard as hitEgg, so the popup can't close mid-animation; it reports false,
		// unlike the open path's true.
		if (_shakeInfo.isOn || _isHitEffect || _isOpenEgg)
		{
			return;
		}

        _completeCloseEventPopup(false);
        gameObject.SetActive(false);
    }
	
    private void _hitEggAnimation()
    {
        hitEffect.SetActive(true);
        hitEffect.GetComponent<tk2dSpriteAnimator>().Play( "event_melon_hit" );
    }

    private void _openEggAnimation()
    {
		_isOpenEgg = true;
        // Hiding the close button keeps the popup up until the open clip finishes.
        closeButton.SetActive(false);

		Singleton<GameData>.Instance.GameManager.playAudioClip(soundEggOpen);
        openEffect.SetActive(true);
        openEffect.GetComponent<tk2dSpriteAnimator>().Play( "event_melon_open" );
    }

	private IEnumerator ShakeEgg()
	{
		float nowTime = 0.0f;

		while (true)
		{
			if (nowTime >= 1.0f)
			{
				break;
			}

			nowTime += Time.deltaTime;

			yield return new WaitForFixedUpdate();
		}
	}
}
