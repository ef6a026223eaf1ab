/*
 * Runs the zombie boss UI: a segmented HP bar, an arrow showing the boss's distance, and spit
 * overlays. updateSoliedcityModeUI runs per step. It hits the boss when the player catches up to
 * an unshielded boss, and it counts steps until the next spit volley. Update moves the arrow every
 * 0.1s and plays the damage blink, which removes one HP segment when it ends. initSoliedcityModeUI
 * must run before these to restore HP and wire the spit completion callbacks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SoliedcityModeUIManager : MonoBehaviour {

	public enum SOLIEDCITY_SOUND
	{
		HIT,
		RUN,
		SPIT
	}

	/// <summary>
	/// _nowHp indexes gaugeBarList[_nowHp - 1], so the list needs at least this many segments.
	/// </summary>
	public readonly int ZOMBIE_MAX_HP = 4; // hp
	/// <summary>
	/// Stair distance that spans the full 56-unit width of the distance arrow's track.
	/// </summary>
	public static readonly int BOSS_MAX_COUNT = 50; // 좀비 스테이지

	public GameObject gaugeEffect; // 2-boss
	public GameObject distanceIcon; // 2-arrow Obj
	public List<GameObject> gaugeBarList = new List<GameObject>(); // 2-gauge Obj

	public GameObject spitAnimation1; // 2-spit
	public GameObject spitAnimation2;
	public GameObject spitAnimation3;

	public AudioClip soundSpit;
	public AudioClip soundRun;
	public AudioClip soundHit;

	bool _isActiveDamageEffect;
	int _nowHp;
	float _nowEffectTime;
	int _effectCount;
	bool _isOnEffect;
	float _playSpitTime;
	bool _isPlaySpitAnimation;
	float _updateIconTime;
	int _createSpitCount;
	int _nowSpitCount;
	bool _isPlaySpitAnimation2; // 완료 체크용
	bool _isPlaySpitAnimation3; // 완료 체크용

	AudioSource _audio;

	public int nowHp
	{
		get
		{
			return _nowHp;
		}
	}

	void Start()
	{
		_audio = GetComponent<AudioSource>();
	}

	public void initSoliedcityModeUI()
	{
		_nowHp = ZOMBIE_MAX_HP;
		_isActiveDamageEffect = false;
		_nowEffectTime = 0.0f;
		_isOnEffect = false;
		_playSpitTime = 0.0f;
		_isPlaySpitAnimation = false;

		// Init gauge
		for(int i = 0; i < gaugeBarList.Count; i++)
		{
			gaugeBarList[i].SetActive(true);
		}
		
		_setCreateSpitCount();
		gaugeEffect.SetActive(false);

		// Init spit
		spitAnimation1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeSpit1Animation;
		spitAnimation1.SetActive(false);
		
		spitAnimation2.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeSpit2Animation;
		spitAnimation2.SetActive(false);
		
		spitAnimation3.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeSpit3Animation;
		spitAnimation3.SetActive(false);
	}

	/// <summary>
	/// Random.Range with ints excludes the upper bound. So VERYEASY fires every 25–35 steps and
	/// VERYHARD every 43–65 steps.
	/// </summary>
	private void _setCreateSpitCount()
	{
		switch(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel)
		{
			case GameData.DUNGEON_LEVEL.VERYEASY:
				_createSpitCount = Random.Range(25, 36);
			break;
			
			case GameData.DUNGEON_LEVEL.EASY:
				_createSpitCount = Random.Range(25, 36);
			break;
			
			case GameData.DUNGEON_LEVEL.NORMAL:
				_createSpitCount = Random.Range(28, 43);
			break;
			
			case GameData.DUNGEON_LEVEL.HARD:
				_createSpitCount = Random.Range(28, 49);
			break;
			
			case GameData.DUNGEON_LEVEL.VERYHARD:
				_createSpitCount = Random.Range(43, 66);
			break;
		}
	}

	public void setDamage()
	{
		_damageEffect();
	}

	/// <summary>
	/// A revive starts the boss again as a run does: two stairs ahead of the player, from where the
	/// dash it starts on the next step takes it ahead.
	/// </summary>
	public void resetBoss()
	{
		BossZombiePlayerMove boss = Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>();
		boss.updatePosition(Singleton<GameData>.Instance.StaircaseCount + 2);
		_updateBossIconPosition(boss.stairsCount);
	}

	public void updateSoliedcityModeUI()
	{
		// A hit happens when the boss is unshielded and its stair is at or behind the player's
		// stair. The blink starts before hitBoss is called.
		if((Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().isShield == false) &&
		   (Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().stairsCount <= Singleton<GameData>.Instance.StaircaseCount))
		{
			_damageEffect();
			Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().hitBoss();
		}

		// Spit only counts up while the boss is not EMPTY (down). Reaching the drawn threshold fires a
		// volley and draws a new threshold.
		if(Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().zombieState != BossZombiePlayerMove.ZOMBIE_STATE.EMPTY)
		{
			// The check runs before the increment. With a threshold of 30, a volley fires on one
			// call and the next fires 30 calls later.
			if(_nowSpitCount >= _createSpitCount)
			{
				_playSpitAnimation();
				_setCreateSpitCount();
				_nowSpitCount = 0;
			}

			_nowSpitCount++;
		}
	}

	private void _playSpitAnimation()
	{
		// Only one volley plays at a time. The flag clears only after the second and third
		// overlays finish; the first overlay's end does not count.
		if(_isPlaySpitAnimation)
		{
			return;
		}
		_isPlaySpitAnimation = true;

		// Five candidate spots. Removing each pick gives the three overlays distinct positions.
		List<Vector2> spitPositionList = new List<Vector2>();

		spitPositionList.Add(new Vector2(-120.0f, 90.0f));
		spitPositionList.Add(new Vector2(135.0f, 70.0f));
		spitPositionList.Add(new Vector2(-110.0f, -220.0f));
		spitPositionList.Add(new Vector2(150.0f, -350.0f));
		spitPositionList.Add(new Vector2(0.0f, 50.0f));

		spitAnimation1.SetActive(true);
		
		int randomPositionArr = Random.Range(0, spitPositionList.Count);
		spitAnimation1.transform.localPosition = spitPositionList[randomPositionArr];
		spitPositionList.RemoveAt(randomPositionArr);
		
		randomPositionArr = Random.Range(0, spitPositionList.Count);
		spitAnimation2.transform.localPosition = spitPositionList[randomPositionArr];
		spitPositionList.RemoveAt(randomPositionArr);
		
		randomPositionArr = Random.Range(0, spitPositionList.Count);
		spitAnimation3.transform.localPosition = spitPositionList[randomPositionArr];

		playSound(SOLIEDCITY_SOUND.SPIT);
		// Random.Range(1, 4) picks clip suffix 1, 2 or 3.
		spitAnimation1.GetComponent<tk2dSpriteAnimator>().Play("modezombie_spit" + Random.Range(1, 4).ToString());

		// The second overlay always follows after 0.25s. The third has a one-in-two chance and
		// plays after 0.45s.
		int is3 = Random.Range(0, 2);

		_isPlaySpitAnimation2 = false;
		_isPlaySpitAnimation3 = false;

		_isPlaySpitAnimation2 = true;
		StartCoroutine("_playSpit2Delay");

		if(is3 == 1)
		{
			_isPlaySpitAnimation3 = true;
			StartCoroutine("_playSpit3Delay");
		}
	}

	public void playSound(SOLIEDCITY_SOUND soliedcitySound)
	{
		if(Singleton<GameData>.Instance.Sound == false)
		{
			return;
		}
		
		switch(soliedcitySound)
		{
			case SOLIEDCITY_SOUND.RUN:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundRun);
			break;
			
			case SOLIEDCITY_SOUND.HIT:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundHit);
			break;
			
			case SOLIEDCITY_SOUND.SPIT:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundSpit);
			break;
		}
	}

	IEnumerator _playSpit2Delay()
	{
		yield return new WaitForSeconds(0.25f);
		
		spitAnimation2.SetActive(true);
		playSound(SOLIEDCITY_SOUND.SPIT);
		spitAnimation2.GetComponent<tk2dSpriteAnimator>().Play("modezombie_spit" + Random.Range(1, 4).ToString());
	}

	IEnumerator _playSpit3Delay()
	{
		yield return new WaitForSeconds(0.45f);

		spitAnimation3.SetActive(true);
		playSound(SOLIEDCITY_SOUND.SPIT);
		spitAnimation3.GetComponent<tk2dSpriteAnimator>().Play("modezombie_spit" + Random.Range(1, 4).ToString());
	}

	private void _checkCompleteSpitAnimation()
	{
		if(!_isPlaySpitAnimation2 && !_isPlaySpitAnimation3)
		{
			_isPlaySpitAnimation = false;
		}
	}

	private void _completeSpit1Animation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		spitAnimation1.SetActive(false);
	}

	private void _completeSpit2Animation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		spitAnimation2.SetActive(false);

		_isPlaySpitAnimation2 = false;
		_checkCompleteSpitAnimation();
	}

	private void _completeSpit3Animation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		spitAnimation3.SetActive(false);

		_isPlaySpitAnimation3 = false;
		_checkCompleteSpitAnimation();
	}

	/// <summary>
	/// Example: a boss 25 stairs ahead gives 25/50 × 56 = 28, so x = 0, the middle. A boss level
	/// with the player gives −28, and one 50 ahead gives +28. Larger gaps go past the end of the
	/// track.
	/// </summary>
	private void _updateBossIconPosition(int enemyStairsCount)
	{
		int calculateCount = enemyStairsCount - Singleton<GameData>.Instance.StaircaseCount;
		float moveCount = ((float)calculateCount / (float)BOSS_MAX_COUNT) * 56.0f;
		distanceIcon.transform.localPosition = new Vector3((moveCount - 28.0f), 0.0f, 0.0f);
	}

	/// <summary>
	/// Moves the blink onto the segment for the current HP, which needs _nowHp to be at least 1.
	/// Calling this again mid-blink restarts the blink on the same segment, so only one HP is lost.
	/// </summary>
	private void _damageEffect() // 좀비 hp 깍는 effect
	{
		gaugeEffect.transform.localPosition = gaugeBarList[_nowHp - 1].transform.localPosition;
		_nowEffectTime = 0.0f;
		_effectCount = 0;
		gaugeEffect.SetActive(true);
		_isOnEffect = true;
		_isActiveDamageEffect = true;
	}


	void Update()
	{
		// Moves the arrow about every 0.1s rather than every frame.
		if(_updateIconTime >= 0.1f)
		{
			_updateBossIconPosition(Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().stairsCount);
			_updateIconTime = 0.0f;
		}
		
		_updateIconTime += Time.deltaTime;
		_playSpitTime += Time.deltaTime;

		if(_isActiveDamageEffect)
		{
			// The blink toggles whenever more than 0.25s has passed, so 8 toggles take about 2
			// seconds. Then the current segment is hidden and HP drops by one.
			if(_nowEffectTime > 0.25f)
			{
				if(_isOnEffect)
				{
					gaugeEffect.SetActive(false);
					_isOnEffect = false;
				}
				else
				{
					gaugeEffect.SetActive(true);
					_isOnEffect = true;
				}
			
				_effectCount ++;
				_nowEffectTime = 0.0f;
				
				if(_effectCount >= 8)
				{
					gaugeEffect.SetActive(false);
					_isOnEffect = false;
					_isActiveDamageEffect = false;
					
					gaugeBarList[_nowHp - 1].SetActive(false);
					_nowHp--;
				}
			}
				
			_nowEffectTime += Time.deltaTime;
		}
	}
}
