/*
 * Supplies the localized strings the UI shows: score-sharing messages built from the loaded
 * language tables, sprite names for the PVP result buttons, and fixed text for the title, mode,
 * dungeon and level names, restore prompts, rematch and disconnect notices, the exit dialog, the
 * status title and the promotion popup. Every method picks its language from the shared
 * LanguageType field. Languages without a case fall back to English text or to an unsuffixed asset
 * name. GetFaceBookMessage also reads the selected mode from the GameData singleton, formats the
 * score and hands a name and score to SetDataToString. The table-backed methods index the
 * g_mapLanguage maps by LanguageType, so those entries must be loaded before these methods are
 * called.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// 언어별 텍스트 관리
/// </summary>
public partial class LanguageMgr : Singleton<LanguageMgr> {

    /// <summary>
    /// 메시지 얻어오기
    /// </summary>
    /// <param name="nRanking">순위</param>
    /// <param name="score">점수</param>
	public string GetFaceBookMessage( int nRanking, int score )
    {
        // Every branch below sets both strings, with the final else catching any mode not listed,
        // so these empty defaults never reach SetDataToString. TIME_ATTACK, WAVE and the fallback
        // use nRanking to index strRankingName. THIEF and MEGAVOLT always read entry 0 and ignore
        // nRanking. Only TIME_ATTACK reformats the score; every other mode passes the plain
        // integer text.
        string strName = string.Empty;
        string strScore = string.Empty;

        // 200 타임 모드 일때.
        if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK )
        {
            // 이름 얻어오기.
            strName = Singleton<LanguageMgr>.Instance.g_mapLanguageTimeText[LanguageType].strRankingName[nRanking];

            // 점수 얻어오기.
            int nMSec = score % 100;
            // The time-attack score is treated as hundredths of a second. The last two digits are
            // the fraction, the rest is whole seconds, split into seconds modulo 60 and whole
            // minutes.
            int nSec = (score / 100) % 60;
            int nMin = (score / 100) / 60;

            // Seconds are padded to two digits so the clock reads 1:05 rather than 1:5. Minutes
            // are never padded or capped, so 75 minutes prints as 75.
            string strSec = nSec.ToString();
            if (nSec < 10)
                strSec = "0" + strSec;

            // The hundredths get the same two-digit padding, so a fraction of 7 shows as .07 and
            // not .7.
            string strMsec = nMSec.ToString();
            if (nMSec < 10)
                strMsec = "0" + strMsec;

            // Worked example: a score of 12345 gives nMSec 45, nSec 123 % 60 = 3 and nMin 123 / 60
            // = 2, so the string is "2:03.45".
            strScore = nMin.ToString() + ":" + strSec + "." + strMsec;
        }
        // 파동 모드 일때.
        else if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE )
        {
            // 이름 얻어오기.
            strName = Singleton<LanguageMgr>.Instance.g_mapLanguageWaveText[LanguageType].strRankingName[nRanking];

            // 스코어 얻어오기.
            strScore = score.ToString();
        }
        // 도둑잡기 모드 일때.
        else if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF )
        {
            // 이름 얻어오기. ( 도둑잡기는 1등의 이름 만있으면 된다. )
            strName = Singleton<LanguageMgr>.Instance.g_mapLanguageThiefText[LanguageType].strRankingName[0];

            // 스코어 얻어오기.
            strScore = score.ToString();
        }
        // 백만볼트 모드 일떄.
        else if ( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT )
        {
            // 이름 얻어오기. ( 백만볼트는 1등의 이름 만있으면 된다. )
            strName = Singleton<LanguageMgr>.Instance.g_mapLanguageMegaVoltText[LanguageType].strRankingName[0];

            // 스코어 얻어오기.
            strScore = score.ToString();
        }
        else
        {
            // 이름 얻어오기.
            strName = Singleton<LanguageMgr>.Instance.g_mapLanguageText[LanguageType].strRankingName[nRanking];

            // 스코어 얻어오기.
            strScore = score.ToString();
        }

        // 메시지 작성하기.
        string strMsg = Singleton<LanguageMgr>.Instance.SetDataToString(strName, '*', strScore);

        // 스코어메시지 리턴.
        return strMsg;
	}

    /// <summary>
    /// 공유 메시지 리턴.
    /// </summary>
    public string GetShareMessage()
    {
        // The share text is returned exactly as stored in the table for the current language.
        // Nothing is substituted into it, unlike the ranking message above.
        return Singleton<LanguageMgr>.Instance.g_mapLanguageText[LanguageType].strFaceBookText;
    }

    /// <summary>
    /// PVP 결과 화면 rematch button img path.
    /// </summary>
    public string getPvpResultRematchOff()
    {
        // Maps the language to the sprite name of the disabled rematch button. Only the two
        // Chinese scripts, Japanese and Korean have their own art. English and every other
        // language, such as French or German, get the unsuffixed base name.
        switch (LanguageType)
        {
            // The suffixes _sch, _tch, _ja and _ko here match those in getPvpResultRematch, so the
            // on and off sprites of one language always come from the same art set.
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "ui_pvp_result_rematch_off_sch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "ui_pvp_result_rematch_off_tch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "ui_pvp_result_rematch_off_ja"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "ui_pvp_result_rematch_off_ko"; } break;
            default: { return "ui_pvp_result_rematch_off"; } break;
        }
    }

    /// <summary>
    /// PVP 결과 화면 rematch button img path.
    /// </summary>
    public string getPvpResultRematch()
    {
        // This is the enabled counterpart of getPvpResultRematchOff. It uses the same four
        // language cases and the same unsuffixed default, so both button states switch art
        // together when LanguageType changes.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "ui_pvp_result_rematch_sch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "ui_pvp_result_rematch_tch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "ui_pvp_result_rematch_ja"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "ui_pvp_result_rematch_ko"; } break;
            default: { return "ui_pvp_result_rematch"; } break;
        }
    }

    /// <summary>
    /// PVP 결과 화면 rematch text img path.
    /// </summary>
    public string getPvpResultRematchText()
    {
        // Unlike the two button getters, the default here carries an explicit _en suffix. Any
        // rename of the English text sprite must keep that suffix, or the other languages'
        // fallback breaks with it.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "ui_pvp_rematch_text_sch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "ui_pvp_rematch_text_tch"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "ui_pvp_rematch_text_ja"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "ui_pvp_rematch_text_ko"; } break;
            default: { return "ui_pvp_rematch_text_en"; } break;
        }
    }

    /// <summary>
    /// 제목.
    /// </summary>
    public string getTitle()
    {
        // Collects the game title in a local and returns it after the switch. Any language other
        // than the four Asian ones, French included, gets the English title.
        string strText = string.Empty;

        switch ( LanguageType )
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { strText = "무한의 계단"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { strText = "無限の階段"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { strText = "挑战巅峰"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { strText = "挑戰巔峰"; } break;
            default: { strText = "Infinite Stairs"; } break;
        }

        return strText;
    }

    /// <summary>
    /// 캐릭터 미션.
    /// </summary>
    public string getCharacterMissionName()
    {
        // Only Korean has its own wording here. Japanese and Chinese users get the English label,
        // unlike most other getters in this class.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "캐릭터 미션"; } break;
            default: { return "Character Mission"; } break;
        }
    }

    /// <summary>
    /// 모드 이름.
    /// </summary>
    public string getModeName(GameData.MODE_ID modeID)
    {
        // The outer switch picks the language and the inner switch picks the mode. Only Korean is
        // localized; every other language uses the English names.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: 
                {
                    switch (modeID)
                    {
                        // Each inner case returns at once. The break after the inner switch is
                        // never reached, so this method always returns from one of the inner
                        // cases.
                        case GameData.MODE_ID.TIME_ATTACK: { return "200타임 모드"; } break;
                        case GameData.MODE_ID.WAVE: { return "파도 모드"; } break;
                        case GameData.MODE_ID.THIEF: { return "도둑잡기 모드"; } break;
                        case GameData.MODE_ID.MEGAVOLT: { return "백만볼트 모드"; } break;
                        case GameData.MODE_ID.HARD: { return "하드 모드"; } break;
                        case GameData.MODE_ID.RELAY: { return "릴레이 모드"; } break;
                        case GameData.MODE_ID.DRAGON: { return "드래곤 부화 모드"; } break;
                        case GameData.MODE_ID.BATTLE: { return "배틀 모드"; } break;
                        case GameData.MODE_ID.STAGE: { return "스테이지 모드"; } break;
                        case GameData.MODE_ID.TORCH: { return "밤 모드"; } break;
                        case GameData.MODE_ID.TEAM: { return "팀 모드"; } break;
                        case GameData.MODE_ID.GLASS: { return "유리 계단 모드"; } break;
                        case GameData.MODE_ID.SPURT: { return "전력질주 모드"; } break;
                        // Any MODE_ID not listed above falls here and is named the infinite mode.
                        // This lines up with GetFaceBookMessage, which also uses the general table
                        // for unlisted modes.
                        default : { return "무한 모드"; } break;
                    }
                } break;
            default: 
                {
                    switch (modeID)
                    {
                        // The English names drop the space in "200Time" and use "StopThief".
                        // Screens that compare or lay out these labels see them exactly as
                        // written.
                        case GameData.MODE_ID.TIME_ATTACK: { return "200Time Mode"; } break;
                        case GameData.MODE_ID.WAVE: { return "Wave Mode"; } break;
                        case GameData.MODE_ID.THIEF: { return "StopThief Mode"; } break;
                        case GameData.MODE_ID.MEGAVOLT: { return "MegaVolt Mode"; } break;
                        case GameData.MODE_ID.HARD: { return "Hard Mode"; } break;
                        case GameData.MODE_ID.RELAY: { return "Relay Mode"; } break;
                        case GameData.MODE_ID.DRAGON: { return "Hatching Dragon Mode"; } break;
                        case GameData.MODE_ID.BATTLE: { return "Battle Mode"; } break;
                        case GameData.MODE_ID.STAGE: { return "Stage Mode"; } break;
                        case GameData.MODE_ID.TORCH: { return "Night Mode"; } break;
                        case GameData.MODE_ID.TEAM: { return "Team Mode"; } break;
                        case GameData.MODE_ID.GLASS: { return "Glass Mode"; } break;
                        case GameData.MODE_ID.SPURT: { return "Spurt Mode"; } break;
                        default : { return "Infinite Mode"; } break;
                    }
                } break;
        }
    }

    /// <summary>
    /// 던전 이름
    /// </summary>
    public string getDungeonName(GameData.DUNGEON_ID dungeonID)
    {
        // The inner switches have no default case. A DUNGEON_ID other than the three listed leaves
        // both switches without returning.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                {
                    switch (dungeonID)
                    {
                        // Korean names for the three dungeons. Every non-Korean language uses the
                        // English block below.
                        case GameData.DUNGEON_ID.SOILEDCITY: { return "오염된 도시"; } break;
                        case GameData.DUNGEON_ID.HELLCITY: { return "보글보글 지옥"; } break;
                        case GameData.DUNGEON_ID.SPACECITY: { return "우주 침공"; } break;
                    }
                } break;
            default:
                {
                    switch (dungeonID)
                    {
                        case GameData.DUNGEON_ID.SOILEDCITY: { return "Polluted City"; } break;
                        case GameData.DUNGEON_ID.HELLCITY: { return "Bubbling Hell"; } break;
                        case GameData.DUNGEON_ID.SPACECITY: { return "Space Invasion"; } break;
                    }
                } break;
        }

        // Reached only for a dungeon ID not covered above. The caller then gets an empty string
        // rather than an exception, so a new dungeon shows a blank name until it is added to both
        // inner switches.
        return string.Empty;
    }

    /// <summary>
    /// 던전 난이도.
    /// </summary>
    public string getDungeonLevelName(GameData.DUNGEON_LEVEL dungeonLevel)
    {
        // Same shape as getDungeonName. Korean has its own labels and all other languages use
        // English, across the five difficulty levels.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                {
                    switch (dungeonLevel)
                    {
                        case GameData.DUNGEON_LEVEL.VERYEASY: { return "아주 쉬움"; } break;
                        case GameData.DUNGEON_LEVEL.EASY: { return "쉬움"; } break;
                        case GameData.DUNGEON_LEVEL.NORMAL: { return "보통"; } break;
                        case GameData.DUNGEON_LEVEL.HARD: { return "어려움"; } break;
                        case GameData.DUNGEON_LEVEL.VERYHARD: { return "아주 어려움"; } break;
                    }
                } break;
            default:
                {
                    switch (dungeonLevel)
                    {
                        case GameData.DUNGEON_LEVEL.VERYEASY: { return "Very Easy"; } break;
                        case GameData.DUNGEON_LEVEL.EASY: { return "Easy"; } break;
                        case GameData.DUNGEON_LEVEL.NORMAL: { return "Normal"; } break;
                        case GameData.DUNGEON_LEVEL.HARD: { return "Hard"; } break;
                        case GameData.DUNGEON_LEVEL.VERYHARD: { return "Very Hard"; } break;
                    }
                } break;
        }

        // Returned only when the level matches none of the five cases. The label is then blank in
        // every language.
        return string.Empty;
    }

    /// <summary>
    /// 구글계정에 데이터 있음 문구
    /// </summary>
    public string getRestorePopup()
    {
        // Covers ten languages explicitly, with English as the default for any other. The strings
        // tell the user that saved data exists in their Google account.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "存储在您的谷歌帐户的数据存在。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "存儲在您的谷歌帳戶的數據存在。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Les données stockées dans votre compte Google existe."; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Die Daten in Ihrem Google-Konto gespeichert vorliegt."; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "I dati memorizzati nel tuo account Google esiste."; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Данные, сохраненные в вашей учетной записи Google существует."; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "グーグルのアカウントに保存されているデータが存在します。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "구글 계정에 저장되어 있는 데이터를 확인합니다."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "existen los datos almacenados en su cuenta de Google."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Os dados armazenados na sua conta do Google existe."; } break;
            default: { return "The data stored in your Google account exists."; } break;
        }
    }

    /// <summary>
    /// 구글에 있는 데이터 불러오기.
    /// </summary>
    public string getRestoreImportantText()
    {
        // Uses the same ten-language set as getRestorePopup, so the two restore texts always
        // change language together.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "你想恢复？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "你想恢復？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Voulez-vous restaurer?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Würden Sie wiederherstellen?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Vuoi ripristinare?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Хотите восстановить?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "修復しますか？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "불러올까요?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "¿Le gustaría restaurar?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Gostaria de restaurar?"; } break;
            default: { return "Would you like to restore?"; } break;
        }
    }

    /// <summary>
    /// 상대에게 rematch 요청을함.
    /// </summary>
    public string getRequestRematch()
    {
        // Shown on the side that sent the rematch request. getResponseRematch holds the wording
        // for the opponent who receives it.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "再战邀请中"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "再戰邀請中"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Une demande de nouvelle partie est en cours."; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Die Herausforderung zu einer Revanche ist unterwegs."; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Ura richiesta di una nuova partita é in corso."; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Выполняется запрос реванша."; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "再戦リクエストが進行中です。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "재대결을 요청중입니다."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "Requesting for rematch."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "O pedido de uma revanche está em andamento."; } break;
            default: { return "Requesting for rematch."; } break;
        }
    }

    /// <summary>
    /// 상대의 rematch 요청 받음.
    /// </summary>
    public string getResponseRematch()
    {
        // Counterpart of getRequestRematch, shown to the player who receives the rematch request.
        // It covers the same eleven cases, including the default.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "对方已发出再战邀请"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "對方已發出再戰邀請"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Votre adversaire souhaite refaire une partie."; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Der Gegner hat eine Revanche gefordert."; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "L'avversario vuole giocare di nuovo."; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Соперник запросил реванш."; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "対戦相手は再戦をリクエストしています。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "상대방이 재대결을 요청했습니다."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "Opponent wants rematch."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "O oponente pediu uma revanche."; } break;
            default: { return "Opponent wants rematch."; } break;
        }
    }

    /// <summary>
    /// 나의 게임이 종료됨.
    /// </summary>
    public string getPlayerLeaveRoom()
    {
        // Reports that the local player's own connection was lost. getEnemyLeaveRoom covers the
        // opponent leaving instead.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "你巳经断开连接"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "你的連線巳經中斷"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Vous avez été déconnecté."; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Ihre Verbindung wurde unterbrochen."; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Sei stato disconnesso."; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Соединение былО разорвано."; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "通信が切断されました。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "연결이 끊어졌습니다."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "You were disconnected."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Você foi desconectado."; } break;
            default: { return "You were disconnected."; } break;
        }
    }

    /// <summary>
    /// 상대의 게임이 종료됨.
    /// </summary>
    public string getEnemyLeaveRoom()
    {
        // Shown when the opponent's side of the match ends, as opposed to getPlayerLeaveRoom,
        // which covers the local player's connection.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "对方已退出游戏"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "對方已退出游戲"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Votre adversaire a quitté le jeu."; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Der Gegner hat das Spiel verlassen."; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "L'avversario ha abbandonato la partita."; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Соперник вышел из игры."; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "対戦相手はゲ一ムをやめました。"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "상대방이 게임을 나갔습니다."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "Opponent has left the game."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "O oponente deixou o jogo."; } break;
            default: { return "Opponent has left the game."; } break;
        }
    }

    /// <summary>
    /// 상대방을 찾는 중.
    /// </summary>
    public string getConnectingRoom()
    {
        // Text for the matchmaking wait. The Korean and English versions end with an ellipsis,
        // while the others do not.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "搜寻对手"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "尋找對手"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Recherche d'adversaire"; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Gegner wird gesucht"; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Ricerca avversario"; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Поиск Противникa"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "対戦相手の検索中"; } break;
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "상대를 찾는 중..."; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "Finding Opponent..."; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Procurando oponente"; } break;
            default: { return "Finding Opponent..."; } break;
        }
    }

    /// <summary>
    /// 게임 종료 창 타이틀
    /// </summary>
    public string getExitTitleText()
    {
        // Title of the exit confirmation dialog. This method and the ones below list the languages
        // in a different order, but that does not change the result because each case is matched
        // by value.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "게임을 종료하시겠습니까?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "ゲームを終了しますか？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "确定要结束游戏吗？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "確定要離開遊戲嗎？"; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Terminar o jogo?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Finir la partie\u00A0?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Finisci il gioco?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Завершить игру?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Spiel beenden?"; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "¿Finalizar el juego?"; } break;
            default: { return "End the game?"; } break;
        }
    }

    /// <summary>
    /// 게임 종료 창 설명
    /// </summary>
    public string getExitDescriptionText()
    {
        // The embedded \n characters set the line breaks of the exit dialog body, so each
        // translation controls its own layout. Only the Korean text adds the path for restoring
        // data from the settings menu.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "게임 삭제 시 모든 데이터가\n사라지므로 저장을 해주세요.\n(복구할 때는 설정 -> 불러오기)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "(ゲームを削除すると全てのデータが消えます。\nセーブしてください)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "(删除游戏时，所有数据会消失，\n敬请储存。)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "(刪除遊戲將會刪除您所有的遊戲資料。\n請儲存您的遊戲。)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "(A exclusão do jogo apaga todos os seus\ndados de jogo. Favor salvar o jogo.) "; } break;
            case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "(En supprimant la partie, \nvous supprimez toutes les données de la partie. \nSauvegardez votre partie.)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "(Cancellando il gioco si cancellano\n anche tutti i dati del gioco.\n Si prega di salvare il gioco.)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "(В случае удаления игры будут\n удалены также все ваши игровые данные. \nСохраните игру.)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "(Beim Löschen des Spiels werden alle \nSpieldaten gelöscht. \nSpeichere dein Spiel.)"; } break;
            case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "(Si eliminas el juego, \nse eliminarán todos tus datos de juego. \nGuarda tu juego)."; } break;
            default: { return "(Deleting the game deletes all your game data.\nPlease save your game.)"; } break;
        }
    }

    /// <summary>
    /// 상태창 타이틀.
    /// </summary>
    public string getStatusTitleText()
    {
        // Only Korean, Japanese and both Chinese scripts have their own word. Every other
        // language, European ones included, shows the uppercase English "TITLE".
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "호칭"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "称号"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "称谓"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "稱謂"; } break;
            default: { return "TITLE"; } break;
        }
	}

    /// <summary>
    /// 승급 텍스트.
    /// </summary>
    public string getPromotionText()
    {
        // The text for the popup that introduces the altar challenge. Line breaks are written into
        // each string by hand, so a longer translation may need its \n positions moved to fit the
        // popup.
        switch (LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: { return "당신은 고대 잉카문명의\n제단을 작동시켰습니다.\n함정들을 피해 유물을 획득하세요!"; } break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: { return "あなたは古代インカ文明の祭壇を作動させました。\nトラップをかいくぐり遺物を獲得してください！"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: { return "您启动了古代印加文明的祭坛。\n请躲开陷阱获得遗物吧！"; } break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: { return "你已經啟動古印加文明的祭壇。\n請避開陷阱獲得文物吧！"; } break;
        case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: { return "Você ativou um altar da antiga civilização Inca.\nEvite armadilhas e pegue artefatos!"; } break;
        case LANGUAGE_TYPE.LANGUAGE_FRENCH: { return "Vous avez activé un autel de\nl'ancienne civilisation inca. \nÉvitez les pièges et collectez des artefacts !"; } break;
        case LANGUAGE_TYPE.LANGUAGE_ITALIAN: { return "Hai attivato un altare dell'antica civilta' Inca.\nEvita le trappole e colleziona gli artefatti."; } break;
        case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: { return "Вы активировали жертвенник\nцивилизации древних майя. \nИзбегайте ловушек и собирайте артефакты!"; } break;
        case LANGUAGE_TYPE.LANGUAGE_GERMAN: { return "Du hast einen Altar aus der alten\nInka-Zivilisation aktiviert. \nVermeide Fallen und sammle Artefakte."; } break;
        case LANGUAGE_TYPE.LANGUAGE_SPANISH: { return "Has activado un altar de la antigua civilización Inca. \n¡Evita las trampas y recoge los artefactos!"; } break;
        // The English default also serves any LANGUAGE_TYPE value without a case above.
        default: { return "You have activated an altar\nof the ancient Inca civilization. \nAvoid traps and collect artifacts!"; } break;
        }
    }
}
