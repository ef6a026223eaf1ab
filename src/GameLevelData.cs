/// <summary>
/// ゲームレベル用データ管理クラス
/// マスターデータではないが、レベル計算に使用するデータを管理するクラス。
/// 
/// 本来はここもJSONから参照してもよさそうだがネストが深くJSONだと管理しづらいため
/// 一旦Resources側のJSONではなくコードで管理する。
/// </summary>
public class GameLevelData
{
	/// <summary>
	/// Nothing is set up here, and no method reads instance fields. Any instance therefore returns
	/// the same results as the one getInstance hands out.
	/// </summary>
	public GameLevelData()
	{
	}

	// クラスのインスタンスはここに保存
	private static GameLevelData _gameLevelData = null;

	/// <summary>
	/// インスタンスを取得する
	/// </summary>
	public static GameLevelData getInstance()
	{
		// The shared instance is created lazily on the first call. Every later call returns that
		// same object from the static field.
		if (_gameLevelData == null) {
			_gameLevelData = new GameLevelData ();
		}
		// Callers may keep the returned reference; the static field is never reset after it is
		// set.
		return _gameLevelData;
	}

	/// <summary>
	/// 進化玉レベルに沿った、次レベルまでに必要な数を取得する
	/// </summary>
	/// <returns>次レベルまでに必要な進化玉数</returns>
	/// <param name="level">Level.</param>
	private int getUpdateItemNextLevelCount(int level)
	{
		// The starting value of 5 is overwritten on every path below. Each branch assigns
		// needAmount, so the result comes only from the level table and the formula in the final
		// else.
		int needAmount = 5;

		// From level 1 the cost rises by 2 for levels 1 to 5, by 3 for levels 6 to 10, by 4 for 11
		// to 15, and by 5 for 16 to 20. Later levels grow by 6, 7, 8, 9 and 10 per step in blocks
		// of five.
		if (level == 1) {
			needAmount = 3;
		} else if (level == 2) {
			needAmount = 5;
		} else if (level == 3) {
			needAmount = 7;
		} else if (level == 4) {
			needAmount = 9;
		} else if (level == 5) {
			needAmount = 11;
		} else if (level == 6) {
			needAmount = 14;
		} else if (level == 7) {
			needAmount = 17;
		} else if (level == 8) {
			needAmount = 20;
		} else if (level == 9) {
			needAmount = 23;
		} else if (level == 10) {
			needAmount = 26;
		} else if (level == 11) {
			needAmount = 30;
		} else if (level == 12) {
			needAmount = 34;
		} else if (level == 13) {
			needAmount = 38;
		} else if (level == 14) {
			needAmount = 42;
		} else if (level == 15) {
			needAmount = 46;
		} else if (level == 16) {
			needAmount = 51;
		} else if (level == 17) {
			needAmount = 56;
		} else if (level == 18) {
			needAmount = 61;
		} else if (level == 19) {
			needAmount = 66;
		} else if (level == 20) {
			needAmount = 71;
		} else if (level == 21) {
			needAmount = 71;
		} else if (level == 22) {
			needAmount = 77;
		} else if (level == 23) {
			needAmount = 83;
		} else if (level == 24) {
			needAmount = 89;
		} else if (level == 25) {
			needAmount = 95;
		} else if (level == 26) {
			needAmount = 101;
		} else if (level == 27) {
			needAmount = 108;
		} else if (level == 28) {
			needAmount = 115;
		} else if (level == 29) {
			needAmount = 122;
		} else if (level == 30) {
			needAmount = 129;
		} else if (level == 31) {
			needAmount = 136;
		} else if (level == 32) {
			needAmount = 144;
		} else if (level == 33) {
			needAmount = 152;
		} else if (level == 34) {
			needAmount = 160;
		} else if (level == 35) {
			needAmount = 168;
		} else if (level == 36) {
			needAmount = 176;
		} else if (level == 37) {
			needAmount = 185;
		} else if (level == 38) {
			needAmount = 194;
		} else if (level == 39) {
			needAmount = 203;
		} else if (level == 40) {
			needAmount = 212;
		} else if (level == 41) {
			needAmount = 221;
		} else if (level == 42) {
			needAmount = 231;
		} else if (level == 43) {
			needAmount = 241;
		} else if (level == 44) {
			needAmount = 251;
		} else if (level == 45) {
			needAmount = 261;
		} else {
			// This covers every level from 46 upward and any level below 1. For example, level 46
			// gives 271 + 1 * 10 = 281 and level 50 gives 271 + 5 * 10 = 321. A very large level
			// could overflow int.
			needAmount = 271 + (level - 45) * 10;
		}

		return needAmount;
	}

	/// <summary>
	/// 強化玉レベルに沿った、次レベルまでに必要な数を取得する
	/// </summary>
	/// <returns>次レベルまでに必要な進化玉数</returns>
	/// <param name="level">Level.</param>
	private int _getItemNextLevelCount(int level)
	{
		// This table holds the same values as the other two level-cost tables. A change to the
		// reinforcement-item cost curve must be made here, because getItemLevel reads only this
		// method.
		int needAmount = 5;

		if (level == 1) {
			needAmount = 3;
		} else if (level == 2) {
			needAmount = 5;
		} else if (level == 3) {
			needAmount = 7;
		} else if (level == 4) {
			needAmount = 9;
		} else if (level == 5) {
			needAmount = 11;
		} else if (level == 6) {
			needAmount = 14;
		} else if (level == 7) {
			needAmount = 17;
		} else if (level == 8) {
			needAmount = 20;
		} else if (level == 9) {
			needAmount = 23;
		} else if (level == 10) {
			needAmount = 26;
		} else if (level == 11) {
			needAmount = 30;
		} else if (level == 12) {
			needAmount = 34;
		} else if (level == 13) {
			needAmount = 38;
		} else if (level == 14) {
			needAmount = 42;
		} else if (level == 15) {
			needAmount = 46;
		} else if (level == 16) {
			needAmount = 51;
		} else if (level == 17) {
			needAmount = 56;
		} else if (level == 18) {
			needAmount = 61;
		} else if (level == 19) {
			needAmount = 66;
		} else if (level == 20) {
			needAmount = 71;
		} else if (level == 21) {
			needAmount = 71;
		} else if (level == 22) {
			needAmount = 77;
		} else if (level == 23) {
			needAmount = 83;
		} else if (level == 24) {
			needAmount = 89;
		} else if (level == 25) {
			needAmount = 95;
		} else if (level == 26) {
			needAmount = 101;
		} else if (level == 27) {
			needAmount = 108;
		} else if (level == 28) {
			needAmount = 115;
		} else if (level == 29) {
			needAmount = 122;
		} else if (level == 30) {
			needAmount = 129;
		} else if (level == 31) {
			needAmount = 136;
		} else if (level == 32) {
			needAmount = 144;
		} else if (level == 33) {
			needAmount = 152;
		} else if (level == 34) {
			needAmount = 160;
		} else if (level == 35) {
			needAmount = 168;
		} else if (level == 36) {
			needAmount = 176;
		} else if (level == 37) {
			needAmount = 185;
		} else if (level == 38) {
			needAmount = 194;
		} else if (level == 39) {
			needAmount = 203;
		} else if (level == 40) {
			needAmount = 212;
		} else if (level == 41) {
			needAmount = 221;
		} else if (level == 42) {
			needAmount = 231;
		} else if (level == 43) {
			needAmount = 241;
		} else if (level == 44) {
			needAmount = 251;
		} else if (level == 45) {
			needAmount = 261;
		} else {
			// This step is the same formula as in the other cost tables. Level 47 needs 271 + 2 *
			// 10 = 291 items.
			needAmount = 271 + (level - 45) * 10;
		}

		return needAmount;
	}

	/// <summary>
	/// キャラの成長レベルをUI表示に沿って取得する
	/// 
	/// 例）レベル5の状態で、レベル6に必要な玉数が60の場合、30個持っている場合は
	///     Level:5, Amount:30, NeedCount:60
	///     を返す。
	///     
	///     ※まったく持ってない場合は、Level:5, Amount:0, NeedCount:60
	/// </summary>
	/// <returns>The level.</returns>
	public GameData.LevelInfo getPetExpLevel()
	{
		return getPetExpLevel (Singleton<GameData>.Instance.getPetExpItemAmount ());
	}

	/// <summary>
	/// キャラの成長レベルをUI表示に沿って取得する
	/// 
	/// 例）5の玉数を渡した場合で、レベル5に必要な玉数が40の場合は
	///     Level:4, Amount:5, NeedCount:40
	///     を返す。
	/// </summary>
	/// <returns>The level.</returns>
	public GameData.LevelInfo getPetExpLevel(int itemCount)
	{
		// The walk always starts at level 1, so itemCount must be the lifetime total of items, not
		// the count gathered since the last level-up.
		int level = 1;
		int amount = 0;
		int need = 0;

		// 最低レベルから順番に引いていき、足りない時点で現在のレベルとする
		while (true) {
			// The cost comes from _getPetExpItemNextLevelCount, so only that table changes the pet
			// growth curve.
			int needAmount = _getPetExpItemNextLevelCount (level);

			// An exact match counts as enough, so the level advances and the remainder becomes 0.
			// For example, 3 items finish level 1, and then level 2 shows Amount 0 and NeedCount
			// 5.
			if (itemCount >= needAmount) {
				// まだ足りている場合はレベルを進めて次のレベルへ
				itemCount -= needAmount;
				++level;
			} else {
				// 足りない時点でのここまでの合計玉数がAmountとなる
				amount = itemCount;
				// Worked trace for itemCount 10: level 1 costs 3, leaving 7; level 2 costs 5,
				// leaving 2; level 3 costs 7, which is more than 2. The result is Level 3, Amount
				// 2, NeedCount 7.
				need = needAmount;
				break;
			}
		}

		// A negative itemCount never passes the first check, so it returns Level 1 with that
		// negative value as Amount and NeedCount 3. The loop always ends for level 1 and above,
		// because each cost there is positive.
		return new GameData.LevelInfo (level, amount, need);
	}

	/// <summary>
	/// 強化玉レベルによる獲得コインボーナスを取得する
	/// レベル1の時は0で、
	/// 以降レベル1に1上がるごとに20%ずつ増えていく
	/// </summary>
	/// <returns>倍率</returns>
	/// <param name="level">Level.</param>
	public int getPetExpBuff(int level)
	{
		// The bonus is linear, for example 0 at level 1 and 40 at level 3. Level 0 or below gives
		// a negative value.
		return (level - 1) * 20;
	}

	/// <summary>
	/// ペットの成長レベルに沿った、次レベルまでに必要な数を取得する
	/// </summary>
	/// <returns>次レベルまでに必要な進化玉数</returns>
	/// <param name="level">Level.</param>
	private int _getPetExpItemNextLevelCount(int level)
	{
		// This is the table that getPetExpLevel walks through. Its values currently match the
		// reinforcement-item table entry for entry.
		int needAmount = 5;

		if (level == 1) {
			needAmount = 3;
		} else if (level == 2) {
			needAmount = 5;
		} else if (level == 3) {
			needAmount = 7;
		} else if (level == 4) {
			needAmount = 9;
		} else if (level == 5) {
			needAmount = 11;
		} else if (level == 6) {
			needAmount = 14;
		} else if (level == 7) {
			needAmount = 17;
		} else if (level == 8) {
			needAmount = 20;
		} else if (level == 9) {
			needAmount = 23;
		} else if (level == 10) {
			needAmount = 26;
		} else if (level == 11) {
			needAmount = 30;
		} else if (level == 12) {
			needAmount = 34;
		} else if (level == 13) {
			needAmount = 38;
		} else if (level == 14) {
			needAmount = 42;
		} else if (level == 15) {
			needAmount = 46;
		} else if (level == 16) {
			needAmount = 51;
		} else if (level == 17) {
			needAmount = 56;
		} else if (level == 18) {
			needAmount = 61;
		} else if (level == 19) {
			needAmount = 66;
		} else if (level == 20) {
			needAmount = 71;
		} else if (level == 21) {
			needAmount = 71;
		} else if (level == 22) {
			needAmount = 77;
		} else if (level == 23) {
			needAmount = 83;
		} else if (level == 24) {
			needAmount = 89;
		} else if (level == 25) {
			needAmount = 95;
		} else if (level == 26) {
			needAmount = 101;
		} else if (level == 27) {
			needAmount = 108;
		} else if (level == 28) {
			needAmount = 115;
		} else if (level == 29) {
			needAmount = 122;
		} else if (level == 30) {
			needAmount = 129;
		} else if (level == 31) {
			needAmount = 136;
		} else if (level == 32) {
			needAmount = 144;
		} else if (level == 33) {
			needAmount = 152;
		} else if (level == 34) {
			needAmount = 160;
		} else if (level == 35) {
			needAmount = 168;
		} else if (level == 36) {
			needAmount = 176;
		} else if (level == 37) {
			needAmount = 185;
		} else if (level == 38) {
			needAmount = 194;
		} else if (level == 39) {
			needAmount = 203;
		} else if (level == 40) {
			needAmount = 212;
		} else if (level == 41) {
			needAmount = 221;
		} else if (level == 42) {
			needAmount = 231;
		} else if (level == 43) {
			needAmount = 241;
		} else if (level == 44) {
			needAmount = 251;
		} else if (level == 45) {
			needAmount = 261;
		} else {
			// Past level 45 the cost grows by a flat 10 per level, starting at 281 for level 46.
			needAmount = 271 + (level - 45) * 10;
		}

		return needAmount;
	}

	/// <summary>
	/// 強化玉のレベルをUI表示に沿って取得する
	/// 
	/// 例）レベル5の状態で、レベル6に必要な玉数が60の場合、30個持っている場合は
	///     Level:5, Amount:30, NeedCount:60
	///     を返す。
	///     
	///     ※まったく持ってない場合は、Level:5, Amount:0, NeedCount:60
	/// </summary>
	/// <returns>The level.</returns>
	public GameData.LevelInfo getItemLevel()
	{
		// The lifetime reinforcement-item total is read from the GameData singleton, then passed
		// to the overload that does the level walk.
		return getItemLevel (Singleton<GameData>.Instance.getItemAmount ());
	}

	/// <summary>
	/// キャラの強化レベルをUI表示に沿って取得する
	/// 
	/// 例）5の玉数を渡した場合で、レベル5に必要な玉数が40の場合は
	///     Level:4, Amount:5, NeedCount:40
	///     を返す。
	/// </summary>
	/// <returns>The level.</returns>
	public GameData.LevelInfo getItemLevel(int itemCount)
	{
		// The same subtract-until-short walk is used as for pet growth, but here it runs on the
		// reinforcement-item cost table.
		int level = 1;
		int amount = 0;
		int need = 0;

		// 最低レベルから順番に引いていき、足りない時点で現在のレベルとする
		while (true) {
			// This call is the only link between the item-level walk and its cost curve.
			int needAmount = _getItemNextLevelCount (level);

			if (itemCount >= needAmount) {
				// まだ足りている場合はレベルを進めて次のレベルへ
				itemCount -= needAmount;
				++level;
			} else {
				// 足りない時点でのここまでの合計玉数がAmountとなる
				amount = itemCount;
				// NeedCount is the full cost of the level not yet reached, not the number of items
				// still missing. The remaining gap is NeedCount - Amount.
				need = needAmount;
				break;
			}
		}

		// For example, 20 items give 20-3-5-7 = 5 left at level 4, where 9 are needed. The result
		// is Level 4, Amount 5, NeedCount 9.
		return new GameData.LevelInfo (level, amount, need);
	}

	/// <summary>
	/// 強化玉レベルによる獲得コインボーナスを取得する
	/// レベル1の時は0で、
	/// 以降レベル1に1上がるごとに20%ずつ増えていく
	/// </summary>
	/// <returns>倍率</returns>
	/// <param name="level">Level.</param>
	public int getItemCoinBuff(int level)
	{
		// This is the same linear scale as getPetExpBuff, so level 6 gives a 100 bonus.
		return (level - 1) * 20;
	}

	/// <summary>
	/// フラグに表示するクラス名を取得
	/// </summary>
	public string getModeFlagName( GameData.MODE_ID modeID, int score )
	{
		// The switch below always replaces this value, because class_kind stays within 1 to 15 on
		// every path.
		string unknown = string.Empty;

		// スコアから15段階でランク分けを行い、対応する画像のリソース名を作成
		int class_kind = 1;
		// Each mode branch maps the score to a rank from 1 (lowest) to 15 (highest). A mode with
		// no branch keeps the default rank 1.
		if( modeID == GameData.MODE_ID.TIME_ATTACK ){
			// In this mode, smaller nonzero scores rank higher, unlike the other modes. A score of
			// 0 is treated as no result and gets rank 1. For example, 1550 gives 14, 3500 gives 2,
			// and anything above 3500 gives 1. Negative scores fall into the first band and get
			// 15.
			if (score == 0)
				class_kind = 1;
			else if( score <= 1500 )
				class_kind = 15;
			else if( score <= 1550 )
				class_kind = 14;
			else if( score <= 1600 )
				class_kind = 13;
			else if( score <= 1650 )
				class_kind = 12;
			else if( score <= 1700 )
				class_kind = 11;
			else if( score <= 1800 )
				class_kind = 10;
			else if( score <= 1900 )
				class_kind = 9;
			else if( score <= 2000 )
				class_kind = 8;
			else if( score <= 2100 )
				class_kind = 7;
			else if( score <= 2200 )
				class_kind = 6;
			else if( score <= 2400 )
				class_kind = 5;
			else if( score <= 2600 )
				class_kind = 4;
			else if( score <= 3000 )
				class_kind = 3;
			else if( score <= 3500 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.WAVE ){
			// The thresholds are at or above, in even steps of 100. For example, 950 gives 10 and
			// 99 gives 1.
			if( score >= 1400 )
				class_kind = 15;
			else if( score >= 1300 )
				class_kind = 14;
			else if( score >= 1200 )
				class_kind = 13;
			else if( score >= 1100 )
				class_kind = 12;
			else if( score >= 1000 )
				class_kind = 11;
			else if( score >= 900 )
				class_kind = 10;
			else if( score >= 800 )
				class_kind = 9;
			else if( score >= 700 )
				class_kind = 8;
			else if( score >= 600 )
				class_kind = 7;
			else if( score >= 500 )
				class_kind = 6;
			else if( score >= 400 )
				class_kind = 5;
			else if( score >= 300 )
				class_kind = 4;
			else if( score >= 200 )
				class_kind = 3;
			else if( score >= 100 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.THIEF ){
			// The steps are 5 apart up to 20 and 2 apart above that. For example, 21 gives 5 and
			// 40 or more gives 15.
			if( score >= 40 )
				class_kind = 15;
			else if( score >= 38 )
				class_kind = 14;
			else if( score >= 36 )
				class_kind = 13;
			else if( score >= 34 )
				class_kind = 12;
			else if( score >= 32 )
				class_kind = 11;
			else if( score >= 30 )
				class_kind = 10;
			else if( score >= 28 )
				class_kind = 9;
			else if( score >= 26 )
				class_kind = 8;
			else if( score >= 24 )
				class_kind = 7;
			else if( score >= 22 )
				class_kind = 6;
			else if( score >= 20 )
				class_kind = 5;
			else if( score >= 15 )
				class_kind = 4;
			else if( score >= 10 )
				class_kind = 3;
			else if( score >=  5 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.MEGAVOLT ){
			// The steps are 30 apart up to 300 and 20 apart above that. For example, 305 gives 10.
			if( score >= 400 )
				class_kind = 15;
			else if( score >= 380 )
				class_kind = 14;
			else if( score >= 360 )
				class_kind = 13;
			else if( score >= 340 )
				class_kind = 12;
			else if( score >= 320 )
				class_kind = 11;
			else if( score >= 300 )
				class_kind = 10;
			else if( score >= 270 )
				class_kind = 9;
			else if( score >= 240 )
				class_kind = 8;
			else if( score >= 210 )
				class_kind = 7;
			else if( score >= 180 )
				class_kind = 6;
			else if( score >= 150 )
				class_kind = 5;
			else if( score >= 120 )
				class_kind = 4;
			else if( score >=  90 )
				class_kind = 3;
			else if( score >=  60 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.HARD ){
			// The steps are an even 50 apart, so 700 or more gives the top rank and 49 gives rank
			// 1.
			if( score >= 700 )
				class_kind = 15;
			else if( score >= 650 )
				class_kind = 14;
			else if( score >= 600 )
				class_kind = 13;
			else if( score >= 550 )
				class_kind = 12;
			else if( score >= 500 )
				class_kind = 11;
			else if( score >= 450 )
				class_kind = 10;
			else if( score >= 400 )
				class_kind = 9;
			else if( score >= 350 )
				class_kind = 8;
			else if( score >= 300 )
				class_kind = 7;
			else if( score >= 250 )
				class_kind = 6;
			else if( score >= 200 )
				class_kind = 5;
			else if( score >= 150 )
				class_kind = 4;
			else if( score >= 100 )
				class_kind = 3;
			else if( score >=  50 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.RELAY ){
			// The steps are an even 5 apart. For example, 33 gives 7 and 70 gives 15.
			if( score >= 70 )
				class_kind = 15;
			else if( score >= 65 )
				class_kind = 14;
			else if( score >= 60 )
				class_kind = 13;
			else if( score >= 55 )
				class_kind = 12;
			else if( score >= 50 )
				class_kind = 11;
			else if( score >= 45 )
				class_kind = 10;
			else if( score >= 40 )
				class_kind = 9;
			else if( score >= 35 )
				class_kind = 8;
			else if( score >= 30 )
				class_kind = 7;
			else if( score >= 25 )
				class_kind = 6;
			else if( score >= 20 )
				class_kind = 5;
			else if( score >= 15 )
				class_kind = 4;
			else if( score >= 10 )
				class_kind = 3;
			else if( score >=  5 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.BATTLE ){
			// The steps are 5 apart starting at 10, and the same thresholds are used for the STAGE
			// mode below.
			if( score >= 75 )
				class_kind = 15;
			else if( score >= 70 )
				class_kind = 14;
			else if( score >= 65 )
				class_kind = 13;
			else if( score >= 60 )
				class_kind = 12;
			else if( score >= 55 )
				class_kind = 11;
			else if( score >= 50 )
				class_kind = 10;
			else if( score >= 45 )
				class_kind = 9;
			else if( score >= 40 )
				class_kind = 8;
			else if( score >= 35 )
				class_kind = 7;
			else if( score >= 30 )
				class_kind = 6;
			else if( score >= 25 )
				class_kind = 5;
			else if( score >= 20 )
				class_kind = 4;
			else if( score >= 15 )
				class_kind = 3;
			else if( score >= 10 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.STAGE ){
			// These thresholds are identical to BATTLE, so a change to one does not carry over to
			// the other.
			if( score >= 75 )
				class_kind = 15;
			else if( score >= 70 )
				class_kind = 14;
			else if( score >= 65 )
				class_kind = 13;
			else if( score >= 60 )
				class_kind = 12;
			else if( score >= 55 )
				class_kind = 11;
			else if( score >= 50 )
				class_kind = 10;
			else if( score >= 45 )
				class_kind = 9;
			else if( score >= 40 )
				class_kind = 8;
			else if( score >= 35 )
				class_kind = 7;
			else if( score >= 30 )
				class_kind = 6;
			else if( score >= 25 )
				class_kind = 5;
			else if( score >= 20 )
				class_kind = 4;
			else if( score >= 15 )
				class_kind = 3;
			else if( score >= 10 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.TORCH ){
			// The steps are 50 apart up to 500 and 100 apart above that. For example, 650 gives
			// 11.
			if( score >= 1000 )
				class_kind = 15;
			else if( score >= 900 )
				class_kind = 14;
			else if( score >= 800 )
				class_kind = 13;
			else if( score >= 700 )
				class_kind = 12;
			else if( score >= 600 )
				class_kind = 11;
			else if( score >= 500 )
				class_kind = 10;
			else if( score >= 450 )
				class_kind = 9;
			else if( score >= 400 )
				class_kind = 8;
			else if( score >= 350 )
				class_kind = 7;
			else if( score >= 300 )
				class_kind = 6;
			else if( score >= 250 )
				class_kind = 5;
			else if( score >= 200 )
				class_kind = 4;
			else if( score >= 150 )
				class_kind = 3;
			else if( score >= 100 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.TEAM ){
			// The lowest step is 200 wide, the steps are 100 apart up to 1200, and they are 50
			// apart above that. For example, 1275 gives 12.
			if( score >= 1400 )
				class_kind = 15;
			else if( score >= 1350 )
				class_kind = 14;
			else if( score >= 1300 )
				class_kind = 13;
			else if( score >= 1250 )
				class_kind = 12;
			else if( score >= 1200 )
				class_kind = 11;
			else if( score >= 1100 )
				class_kind = 10;
			else if( score >= 1000 )
				class_kind = 9;
			else if( score >= 900 )
				class_kind = 8;
			else if( score >= 800 )
				class_kind = 7;
			else if( score >= 700 )
				class_kind = 6;
			else if( score >= 600 )
				class_kind = 5;
			else if( score >= 500 )
				class_kind = 4;
			else if( score >= 400 )
				class_kind = 3;
			else if( score >= 200 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.GLASS ){
			// The steps are 50 apart up to 300 and 100 apart above that. For example, 850 gives
			// 11.
			if( score >= 1200 )
				class_kind = 15;
			else if( score >= 1100 )
				class_kind = 14;
			else if( score >= 1000 )
				class_kind = 13;
			else if( score >=  900 )
				class_kind = 12;
			else if( score >=  800 )
				class_kind = 11;
			else if( score >=  700 )
				class_kind = 10;
			else if( score >=  600 )
				class_kind = 9;
			else if( score >=  500 )
				class_kind = 8;
			else if( score >=  400 )
				class_kind = 7;
			else if( score >=  300 )
				class_kind = 6;
			else if( score >=  250 )
				class_kind = 5;
			else if( score >=  200 )
				class_kind = 4;
			else if( score >=  150 )
				class_kind = 3;
			else if( score >=  100 )
				class_kind = 2;
			else
				class_kind = 1;
		}
		else if( modeID == GameData.MODE_ID.SPURT ){
			// The steps are 20 apart at the bottom, 10 in the middle and 5 at the top. For
			// example, 152 gives 13.
			if( score >= 160 )
				class_kind = 15;
			else if( score >= 155 )
				class_kind = 14;
			else if( score >= 150 )
				class_kind = 13;
			else if( score >= 140 )
				class_kind = 12;
			else if( score >= 130 )
				class_kind = 11;
			else if( score >= 120 )
				class_kind = 10;
			else if( score >= 110 )
				class_kind = 9;
			else if( score >= 100 )
				class_kind = 8;
			else if( score >=  90 )
				class_kind = 7;
			else if( score >=  80 )
				class_kind = 6;
			else if( score >=  70 )
				class_kind = 5;
			else if( score >=  60 )
				class_kind = 4;
			else if( score >=  40 )
				class_kind = 3;
			else if( score >=  20 )
				class_kind = 2;
			else
				class_kind = 1;
		}

		// The rank is split into three groups of five and written as group_step. Ranks 1 to 5
		// become "1_1" to "1_5", 6 to 10 become "2_x", and 11 to 15 become "3_x". For example,
		// rank 12 becomes "3_2".
		switch( class_kind ){
		case 1:
			unknown = "1_1";
			break;
		case 2:
			unknown = "1_2";
			break;
		case 3:
			unknown = "1_3";
			break;
		case 4:
			unknown = "1_4";
			break;
		case 5:
			unknown = "1_5";
			break;
		case 6:
			unknown = "2_1";
			break;
		case 7:
			unknown = "2_2";
			break;
		case 8:
			unknown = "2_3";
			break;
		case 9:
			unknown = "2_4";
			break;
		case 10:
			unknown = "2_5";
			break;
		case 11:
			unknown = "3_1";
			break;
		case 12:
			unknown = "3_2";
			break;
		case 13:
			unknown = "3_3";
			break;
		case 14:
			unknown = "3_4";
			break;
		case 15:
			unknown = "3_5";
			break;
		}
		
		string resName = unknown;
		// The suffix is appended with no separator, so rank 12 yields "ui_mode_flag_class3_2". A
		// mode without thresholds yields "ui_mode_flag_class1_1".
		resName = "ui_mode_flag_class"+ resName;
		// DRAGON ignores the score and its rank entirely and always gets a single fixed resource
		// name. For that reason it needs no branch above.
		if( modeID == GameData.MODE_ID.DRAGON ){
			resName = "ui_mode_flag_class_dragon";
		}

		// The returned value is a resource name built from the rank. Any new rank string must
		// match an existing asset name.
		return resName;
	}


	/// <summary>
	/// ドラゴン類の解放回数。
	/// 仕様上、ドラゴン以外にも設定しているが、ドラゴン使用以外の設定はすべて無視する。
	/// </summary>
	public int getDragonUnlockCount( GameData.CHAR_ID dragonCharID )
	{
		// The checks run in order from the highest requirement to the lowest. Every CHAR_ID not
		// named here, including non-dragon characters, falls through to 200.
		if (dragonCharID == GameData.CHAR_ID.CHAR_EMPERORDRAGON) {
			// エンペラードラゴンは400プレイ必要
			return 400;
		} else if (dragonCharID == GameData.CHAR_ID.CHAR_ORIENTALDRAGON 
			|| dragonCharID == GameData.CHAR_ID.CHAR_MECHADRAGON) {
			// チャイナ・機械ドラは300プレイ必要
			return 300;
		} else if (dragonCharID == GameData.CHAR_ID.CHAR_BLACKDRAGON 
			|| dragonCharID == GameData.CHAR_ID.CHAR_HOLYDRAGON 
			|| dragonCharID == GameData.CHAR_ID.CHAR_BONEDRAGON) {
			// ブラック・聖ドラ・骨ドラは250プレイ必要
			return 250;
		} else {
			// その他Darkドラ類は200プレイ開放
			return 200;
		}
	}

	/// <summary>
	/// 卵の各インデックスの最大の段数
	/// </summary>
	public int getDragonEggMaxStairs(int index)
	{
		// This adds up the stair counts of eggs 0 to index. The closed form is 50 * (index + 1) *
		// (index + 2), so index 2 gives 100 + 200 + 300 = 600. A negative index skips the loop and
		// returns 0.
		int sum = 0;
		// The loop bound is index + 1, so egg number index itself is included in the sum.
		for (int i = 0; i < index+1; ++i) {
			sum += this.getDragonEggStairs (i);
		}
		return sum;
	}

	/// <summary>
	/// 卵の段数の取得。下記固定段数になっている
	/// 1個目 100段
	/// 2個目 200段
	/// 3個目 300段
	/// 以下、100段ずつ増えていく
	/// </summary>
	public int getDragonEggStairs(int index)
	{
		// The index starts at 0, so index 0 gives 100 and index 4 gives 500. Negative indices give
		// 0 or negative stair counts.
		int stairs = 100 + (index * 100);
		return stairs;
	}

	/// <summary>
	/// ThiefModeの各レベル別の報酬を取得する。
	/// レベル10以上は500を返却する。
	/// </summary>
	public int getThiefModeReward(int level){
		// Levels of 10 and above return early, so the table only needs entries for levels 1 to 9.
		// Its tenth entry equals this capped value.
		if(level >= 10){
			return 500;
		}
		// The table is a new array on each call, and entry n - 1 holds level n's reward, which is
		// 50 * level.
		int[] rewards = new int[]{
			50, 100, 150, 200, 250, 300, 350, 400, 450, 500
		};
		// The level starts at 1, so level 3 reads index 2 and returns 150. A level of 0 or below
		// is outside the table and throws IndexOutOfRangeException.
		return rewards[level - 1];
	}

	/// <summary>
	/// ThiefModeのプレイヤーの移動速度を取得する。
	/// レベルは1～80で変化する
	/// </summary>
	/// <returns>The thief speed.</returns>
	/// <param name="level">Level.</param>
	public float getThiefSpeed(int level) {
		// Speed values shrink as the level rises. Levels past 80 get a floor of 0.03, just under
		// the level-80 entry of 0.031.
		if (level > 80) {
			return 0.03f;
		}
		// The 80 entries cover levels 1 to 80 in order: 9 per row over 8 rows, plus a final row of
		// 8.
		float[] speeds = new float[] {
			0.21f, 0.19f, 0.17f, 0.16f, 0.15f, 0.14f, 0.135f, 0.132f, 0.129f,
			0.126f, 0.12f, 0.116f, 0.112f, 0.108f, 0.104f, 0.1f, 0.098f, 0.096f,
			0.094f, 0.092f, 0.09f, 0.089f, 0.088f, 0.087f, 0.086f, 0.085f, 0.084f,
			0.083f, 0.082f, 0.081f, 0.08f, 0.079f, 0.078f, 0.077f, 0.076f, 0.075f,
			0.074f, 0.073f, 0.072f, 0.071f, 0.07f, 0.069f, 0.068f, 0.067f, 0.066f,
			0.065f, 0.064f, 0.063f, 0.062f, 0.061f, 0.06f, 0.059f, 0.058f, 0.057f,
			0.056f, 0.055f, 0.054f, 0.053f, 0.052f, 0.051f, 0.05f, 0.049f, 0.048f,
			0.047f, 0.046f, 0.045f, 0.044f, 0.043f, 0.042f, 0.041f, 0.04f, 0.039f,
			0.038f, 0.037f, 0.036f, 0.035f, 0.034f, 0.033f, 0.032f, 0.031f
		};
		// The lookup uses level - 1, so level 1 gives 0.21 and level 80 gives 0.031. A level below
		// 1 throws IndexOutOfRangeException.
		return speeds [level - 1];
	}

	/// <summary>
	/// ThiefModeのゴースト移動速度を取得する。
	/// レベルは1～17で変化する
	/// </summary>
	/// <returns>The thief decrease speed.</returns>
	/// <param name="level">Level.</param>
	public float getThiefDecreaseSpeed(int level) {
		// Levels past 17 get 0.001, which matches the last table entry, so the value stays flat
		// from level 17 onward.
		if (level > 17) {
			return 0.001f;
		}
		float[] speeds = new float[] {
			0.005f, 0.005f, 0.004f, 0.004f, 0.003f, 0.003f, 0.002f, 0.002f, 0.002f,
			0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.001f
		};
		// The lookup starts at 1, like getThiefSpeed. Level 5 reads index 4 and returns 0.003.
		return speeds [level - 1];
	}

	/// <summary>
	/// EventModeの報酬を取得する。ステージ数を3で割った余りで判定する
	/// Level: 現在のステージ数
	/// </summary>
	public GameData.RewardInfo getEventModeReward(int level) {
		// The reward cycles every three stages: 1 gives GEM 10, 2 gives CRYSTAL 5, 3 gives GOLD
		// 200, and 4 gives GEM again. In C#, a negative level gives a negative remainder, which
		// lands in the GOLD branch.
		int i = level % 3;
		// Only the remainders 1 and 2 are checked. Remainder 0, and any negative remainder,
		// reaches the final GOLD branch.
		if (i == 1) {
			// ジェム
			return new GameData.RewardInfo(GameData.MONEY_TYPE.GEM, 10);
		} else if (i == 2) {
			// ダイヤ
			return new GameData.RewardInfo(GameData.MONEY_TYPE.CRYSTAL, 5);
		} else {
			// コイン
			return new GameData.RewardInfo(GameData.MONEY_TYPE.GOLD, 200);
		}
	}

	/// <summary>
	/// VirginModeのキャラクターの移動速度を取得する
	/// レベルは 0 ~ 64 で変化する
	/// </summary>
	/// <returns>The virgin speed.</returns>
	/// <param name="level">Level.</param>
	public float getVirginSpeed(int level) {
		// Unlike the Thief tables, this one starts at level 0, so the cap begins at 65, one past
		// the last valid index.
		if (level >= 65) {
			return 0.03f;
		}
		// The 65 entries cover levels 0 to 64. The final entry of 0.03 equals the capped value, so
		// the speed is continuous at the boundary.
		float[] speeds = new float[] {
			0.21f, 0.19f, 0.175f, 0.165f, 0.155f, 0.15f, 0.147f, 0.142f, 0.134f,
			0.124f, 0.116f, 0.111f, 0.106f, 0.103f, 0.1f, 0.098f, 0.096f, 0.095f,
			0.093f, 0.09f, 0.088f, 0.087f, 0.086f, 0.085f, 0.084f, 0.083f, 0.082f,
			0.08f, 0.077f, 0.072f, 0.069f, 0.067f, 0.066f, 0.065f, 0.064f, 0.063f,
			0.062f, 0.061f, 0.06f, 0.059f, 0.058f, 0.057f, 0.056f, 0.055f, 0.054f,
			0.053f, 0.052f, 0.051f, 0.049f, 0.046f, 0.044f, 0.043f, 0.042f, 0.041f,
			0.04f, 0.039f, 0.038f, 0.037f, 0.036f, 0.035f, 0.034f, 0.033f, 0.032f,
			0.031f, 0.03f
		};
		// The level is used directly as the index, so level 0 returns 0.21. A negative level
		// throws IndexOutOfRangeException.
		return speeds [level];
	}

	/// <summary>
	/// VirginModeのゴーストの移動速度を取得する
	/// レベルは 0 ~ 16 で変化する
	/// </summary>
	/// <returns>The virginghost decrease speed.</returns>
	/// <param name="level">Level.</param>
	public float getVirginghostDecreaseSpeed(int level) {
		// Indices 0 to 16 fit the 17-entry table. Level 17 and above use the same 0.001 as the
		// last entry.
		if (level >= 17) {
			return 0.001f;
		}
		float[] speeds = new float[] {
			0.005f, 0.005f, 0.004f, 0.004f, 0.003f, 0.003f, 0.002f, 0.002f, 0.002f,
			0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.002f, 0.001f
		};
		// The values are the same as getThiefDecreaseSpeed, shifted by one level: this level 0
		// matches Thief level 1.
		return speeds [level];
	}

	/// <summary>
	/// メダルの種類を取得する
	/// </summary>
	/// <returns>The medal type.</returns>
	public GameData.MEDAL_TYPE getMedalType(int score) {
		GameData.MEDAL_TYPE type;
		// The thresholds are checked from the highest down, and each one counts scores equal to
		// it. For example, 700 gives RAINBOW and 99 gives BRONZE, as do negative scores.
		if (score >= 1000) {
			type = GameData.MEDAL_TYPE.EMPEROR;
		} else if (score >= 700) {
			type = GameData.MEDAL_TYPE.RAINBOW;
		} else if (score >= 500) {
			type = GameData.MEDAL_TYPE.DIAMOND;
		} else if (score >= 300) {
			type = GameData.MEDAL_TYPE.GOLD;
		} else if (score >= 100) {
			type = GameData.MEDAL_TYPE.SILVER;
		} else {
			type = GameData.MEDAL_TYPE.BRONZE;
		}
		return type;
	}

	/// <summary>
	/// SpurtModeのレベルの段数・時間を取得する
	/// レベルに応じて段数・時間を変化させる
	/// </summary>
	/// <returns>The level.</returns>
	/// <param name="level">Level.</param>
	public SpurtLevelInfo getSpurtLevel(int level) {
		// 1.段数の設定
		int[] stairsArray = new int[]{
			10, 15, 20, 10, 15,
			20, 15, 20, 25, 30,
			15, 20, 30, 25, 30,
			35, 15, 25, 20, 30,
			15, 20, 30, 15, 25,
			30, 25, 30, 35, 40,
			15, 25, 30, 25, 30,
			20, 15, 20, 25, 30,
			15, 20, 30, 15, 25,
			30, 25, 30, 35, 40,
			15, 25, 30, 25, 30,
			20, 15, 20, 25, 30,
			15, 20, 30, 15, 25,
			30, 25, 30, 35, 40,
			15, 25, 30, 25, 30,
			20, 15, 20, 30, 45,
			15, 25, 30, 25, 30,
			20, 15, 20, 25, 30,
			15, 20, 30, 15, 25,
			30, 25, 30, 35, 40,
			15, 25, 30, 25, 30,
			20, 15, 20, 25, 30,
			15, 20, 30, 15, 25,
			30, 25, 30, 35, 40
		};
		// The initial 45 is overwritten on both branches below. The stair count always comes from
		// stairsArray.
		int stairs = 45;
		// 100Lv以上の場合、20Lvごとの設定段数を保持しているので、
		// ここでの算出を行って段数を設定する。
		if(level > 100){
			// The 120-entry table holds levels 1 to 100 at indices 0 to 99, followed by a 20-level
			// cycle at indices 100 to 119. For example, level 101 reads index 101, level 120 reads
			// index 100, and level 139 reads index 119.
			int a = (level - 100)%20;
			stairs = stairsArray[100 + a];
		} else {
			// Levels 1 to 100 map directly, so level 10 reads index 9 and gets 30 stairs. A level
			// of 0 or below throws IndexOutOfRangeException.
			stairs = stairsArray[level-1];
		}
		// 2.時間の算出
		float lvPlus = 0f;
		// The clamp applies only to the time formula, because the stairs were already picked with
		// the unclamped level. Without it, the per-stair time would reach zero near level 222 and
		// turn negative after that.
		if (level > 200) {
			level = 200;
		}
		// Every tenth level gets 0.0018 more seconds per stair, which cancels two levels of the
		// decrease.
		if (level % 10 == 0) {
			lvPlus = 0.0018f;
		}
		// For level 10 the time is (0.2 - 0.009 + 0.0018) * 30 = 5.784. For level 1 it is (0.2 -
		// 0.0009) * 10 = 1.991. For level 200 it is (0.2 - 0.18 + 0.0018) * 15 = 0.327.
		float time = (0.2f - level * 0.0009f + lvPlus) * stairs; // 200レベルで最低速度
		SpurtLevelInfo info = new SpurtLevelInfo(time, stairs);
		return info;
	}

	/// <summary>
	/// SpurtModeのレベルの段数・時間の保持用クラス
	/// </summary>
	public struct SpurtLevelInfo {
		/// <summary>
		/// 登るための持ち時間
		/// </summary>
		public float maxTime;
		/// <summary>
		/// 登る段数
		/// </summary>
		public int stairs;
		/// <summary>
		/// This copies the time limit and stair count into a struct, so the caller gets an
		/// independent value. Changing it does not affect later calls.
		/// </summary>
		public SpurtLevelInfo(float _maxTime, int _stairs) {
			this.maxTime = _maxTime;
			this.stairs = _stairs;
		}
	}
}
