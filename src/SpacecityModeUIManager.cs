using UnityEngine;

public class SpacecityModeUIManager : MonoBehaviour {

	public GameObject 		ufoPrefab;

	public UILabel			timeLabel;

	public AudioClip		soundStart;
	public AudioClip		soundDamage;	
	public AudioClip		soundLaser1;
	public AudioClip		soundLaser2;

	float				_maxTime;				// 스페이스시티 제한시간
	int					_attackLaserMin;		// [난이도별] 보스UFO 레이저 공격 최소횟수
	int					_attackLaserMax;		// [난이도별] 보스UFO 레이저 공격 최대횟수
	int					_maxHp;					// [난이도별] 보스UFO 총 체력
	int					_damage1;				// [난이도별] 보스UFO 체력이 _damage1보다 작을때 파편이 생김
	int					_damage2;				// [난이도별] 보스UFO 체력이 _damage2보다 작을때 파편이 전부 날아감
	int					_createMissileMin;		// [난이도별] 운석 생성 최소횟수
	int					_createMissileMax;		// [난이도별] 운석 생성 최대횟수
	int					_nowHp;					// 현재 보스UFO 체력
	BossUfoPlayerMove		_ufoMove;				// 보스UFO 컨트롤
	BossUfoPlayerMove.UFO_STATE	_ufoState;				// 보스UFO 상태
	int					_createMissile;			// 운석 생성 횟수제어
	int					_laserAttackCount;		// 레이저 공격 횟수제어
	float					_updateUITime;			// 제한시간 갱신 시간제어

	public enum UFO_SOUND {
		START,
		DAMAGE,
		LASER1,
		LASER2,
	}

	void Update () {
		if (Singleton<GameData>.Instance.GameManager.bStart == false || Singleton<GameData>.Instance.Failed == true)
			return;

		// The label is redrawn only about every 0.1 s, not every frame.
		if (_updateUITime >= 0.1f) {				// 제한시간 갱신
			_updateTime();
			_updateUITime = 0;
		}
		_maxTime -= Time.deltaTime;				// 제한시간 감소
		_updateUITime += Time.deltaTime;
		// Left unguarded, playDropHpAction is called again on each later frame until bStart goes
		// false or Failed is set.
		if (_maxTime <= 0) {					// 게임오버
			_maxTime = 0;
			_updateTime();

			// 추락
			Singleton<GameData>.Instance.GameManager.playerMove.playDropHpAction();
		}
	}

	// 스페이스시티 모드 초기화
	public void initSpacecityModeUI() {
		if (_ufoMove == null) {
			GameObject createUfo = Instantiate(ufoPrefab);
			createUfo.transform.parent = transform;
			createUfo.transform.localScale = new Vector3(120, 120, 1);
			createUfo.transform.localPosition = new Vector3(1, 451, 0);

			_ufoMove = createUfo.GetComponent<BossUfoPlayerMove>();
		}
		_ufoState = BossUfoPlayerMove.UFO_STATE.FULL;	// 보스UFO 최초 상태는 FULL (완전체)
		_ufoMove.initBossUfo();

		// _nowHp counts hits taken, not health left; it rises toward _maxHp.
		_nowHp = 0;
		_playSound(UFO_SOUND.START);

		// 난이도별로 속성 변경
		switch (Singleton<GameData>.Instance.dungeonInfo.dungeonLevel) {
		case GameData.DUNGEON_LEVEL.VERYEASY:
			_maxTime = 60;
			_maxHp = 16;
			_attackLaserMin = 30;
			_attackLaserMax = 35;
			_damage1 = 5;
			_damage2 = 10;
			_createMissileMin = 8;
			_createMissileMax = 14;
			break;
		case GameData.DUNGEON_LEVEL.EASY:
			_maxTime = 55;
			_maxHp = 18;
			_attackLaserMin = 33;
			_attackLaserMax = 39;
			_damage1 = 6;
			_damage2 = 12;
			_createMissileMin = 10;
			_createMissileMax = 16;
			break;
		case GameData.DUNGEON_LEVEL.NORMAL:
			_maxTime = 55;
			_maxHp = 20;
			_attackLaserMin = 35;
			_attackLaserMax = 43;
			_damage1 = 6;
			_damage2 = 15;
			_createMissileMin = 13;
			_createMissileMax = 19;
			break;
		case GameData.DUNGEON_LEVEL.HARD:
			_maxTime = 50;
			_maxHp = 23;
			_attackLaserMin = 36;
			_attackLaserMax = 52;
			_damage1 = 6;
			_damage2 = 15;
			_createMissileMin = 16;
			_createMissileMax = 22;
			break;
		case GameData.DUNGEON_LEVEL.VERYHARD:
			_maxTime = 50;
			_maxHp = 26;
			_attackLaserMin = 45;
			_attackLaserMax = 63;
			_damage1 = 7;
			_damage2 = 17;
			_createMissileMin = 18;
			_createMissileMax = 30;
			break;
		}

		// Started at 10, the same offset updateSpacecityUI adds to StaircaseCount, so the counters
		// line up with floor 0.
		_setCreateMissionCount(10);
		_setBossLaserCount(20);

		_ufoMove.playDamageEffect(getGauge());		// 체력 표시
		_updateTime();
	}

	// UFO 효과음 재생
	void _playSound(UFO_SOUND ufoSound) {
		if (Singleton<GameData>.Instance.Sound == true) {
			switch (ufoSound) {
			case UFO_SOUND.START:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundStart);
				break;
			case UFO_SOUND.DAMAGE:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundDamage);
				break;
			case UFO_SOUND.LASER1:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundLaser1);
				break;
			case UFO_SOUND.LASER2:
				Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playSound(soundLaser2);
				break;
			}
		}
	}

	// 운석 생성 최초제어
	void _setCreateMissionCount(int stairsCount) {
		// Random.Range with ints excludes the max, so VERYEASY gives 8..13 floors; at stairsCount
		// 10 the next meteor comes at floor 18..23.
		int calcMin = UnityEngine.Random.Range(_createMissileMin, _createMissileMax);
		_createMissile = stairsCount + calcMin;
	}

	// 레이저 공격 최초제어
	void _setBossLaserCount(int stairsCount) {
		// Same exclusive upper bound: NORMAL picks 35..42 floors past stairsCount.
		int calMin = UnityEngine.Random.Range(_attackLaserMin, _attackLaserMax);
		_laserAttackCount = stairsCount + calMin;
	}

	// 제한시간 갱신
	void _updateTime() {
		int currTime = (int)_maxTime;
		// Hundredths of a second: 12.345 gives 12 and 34, shown as "12.34".
		int currTime100 = (int)((_maxTime * 100) % 100);
		
		string timeSecond = currTime.ToString();
		if (currTime < 10)
			timeSecond = "0" + timeSecond;
		string time100 = currTime100.ToString();
		if (currTime100 < 10)
			time100 = "0" + time100;
		timeLabel.text = timeSecond.ToString() + "." + time100.ToString();
	
	}

	// 보스UFO 피격상태 갱신
	void _setBossDamage() {
		_nowHp++;
		_playSound(UFO_SOUND.DAMAGE);

		// 체력 변경에 따라 UFO 상태 변경
		if (_nowHp == _maxHp) {						// 보스UFO 파편 추락
			_ufoState = BossUfoPlayerMove.UFO_STATE.DROP;
			_ufoMove.setState(_ufoState);
		}
		else if (_nowHp == _damage2) {				// 전파, 잡파 전부 제거
			_ufoState = BossUfoPlayerMove.UFO_STATE.EMPTY;
			_ufoMove.setState(_ufoState);

		}
		else if (_nowHp == _damage1) {				// 잡파 제거
			_ufoState = BossUfoPlayerMove.UFO_STATE.MIDDLE;
			_ufoMove.setState(_ufoState);
		}
		_ufoMove.playDamageEffect(getGauge());
	}

	// 보스UFO의 체력 반환
	public float getGauge() {
		// Remaining share: NORMAL after 5 hits gives 1 - 5/20 = 0.75.
		return 1f - (float)_nowHp / (float)_maxHp;
	}

	// 제한시간이 10초 미만이면 10초로 복구
	public void resetBoss() {
		// Only raises the timer; a time above 10 s is left as is.
		if (_maxTime < 10.0f)
			_maxTime = 10.0f;

		_updateTime();									// 제한시간 갱신
	}

	// 스페이스시티 모드를 갱신함. [사유] Singleton<GameData>.Instance.StaircaseCount 값이 갱신되므로 update로 제어해야함(장애물 scale에 영향 미침!)
	public void updateSpacecityUI() {
		// 상태갱신
		int stairs = Singleton<GameData>.Instance.StaircaseCount + 10;

		// 미사일 생성
		if (_createMissile == stairs) {
			Singleton<GameData>.Instance.GameManager.stageManager.createMissile(stairs);
			_setCreateMissionCount(stairs);
		}

		// UFO 레이저 공격
		if (_laserAttackCount == stairs) {
			// In the EMPTY state the boss fires its second laser type; the sound plays only when
			// the attack reports it fired.
			if (_ufoState == BossUfoPlayerMove.UFO_STATE.EMPTY) {
				bool isLaserAttack = _ufoMove.attackLaser2();
				if (isLaserAttack == true)
					_playSound(UFO_SOUND.LASER2);
			}
			else {
				bool isLaserAttack = _ufoMove.attackLaser1();
				if (isLaserAttack == true)
					_playSound(UFO_SOUND.LASER1);
			}
			_setBossLaserCount(stairs);
		}

		// 운석과 계단이 충돌한 경우(미사일이 현재 올라간 계단보다 낮은층에 있다면)
		for (int i = 0; i < Singleton<GameData>.Instance.GameManager.stageManager.missileList.Count; i++) {
			// 충돌여부와 충돌층수를 체크
			if (Singleton<GameData>.Instance.GameManager.stageManager.missileList[i].GetComponent<SpaceMissileManager>().isActive == true && 
				Singleton<GameData>.Instance.GameManager.stageManager.missileList[i].GetComponent<SpaceMissileManager>().stairsCount == Singleton<GameData>.Instance.StaircaseCount) {
				_setBossDamage();					// 보스UFO 피격상태 갱신

				Singleton<GameData>.Instance.GameManager.stageManager.missileList[i].GetComponent<SpaceMissileManager>().playGetAnimation();
			}
		}
	}

}
