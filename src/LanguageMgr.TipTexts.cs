/*
 * Picks the player-facing hint sentence for a tip identifier in the language currently selected on
 * the LanguageMgr singleton. getTipText switches first on the tip and then on LanguageType, so
 * each of the seventeen tips has its own block of ten localized literals plus an English default.
 * The language is read on every call and nothing is stored, so a caller that changes LanguageType
 * and asks again gets the new language at once. A tip value with no case returns the empty string
 * set at the start. All numbers and mechanics mentioned in the tips are part of the literals, so
 * changing one means editing every language by hand.
 */
using UnityEngine;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
    /// <summary>
    /// Returns the hint for type in the current language, reading only type and the LanguageType
    /// property and writing no state, so calling it repeatedly has no side effects. Example: type
    /// TIP_13 with LanguageType LANGUAGE_RUSSIAN goes to the outer TIP_13 case, then to its Russian
    /// label, and returns the Russian sentence about moving the buttons in the settings. The same
    /// tip with a language outside the ten listed reaches that block's default and returns the
    /// English sentence.
    /// </summary>
    public string getTipText(GameData.TIP_TYPE type)
    {
        // Starting from string.Empty means a TIP_TYPE value with no case below returns an empty,
        // non-null string. An example is an enum value cast from an integer outside the seventeen
        // listed members, which C# allows. Callers can assign the result to a label without a null
        // check, but an empty result shows that the tip was not matched.
        string result = string.Empty;
        // The outer switch selects the tip. Each case ends with its own break after the inner
        // switch, because C# does not allow one non-empty switch section to run on into the next.
        // Without that break the method would not compile.
        switch (type)
        {
            // TIP_1 warns that deleting the game erases all play data and asks the player to save
            // first.
            case GameData.TIP_TYPE.TIP_1:
                // Each inner switch reads LanguageType at the moment of the call. TIP_1 writes the
                // labels as LANGUAGE_TYPE without a qualifier, while the later blocks write
                // LanguageMgr.LANGUAGE_TYPE. Because the method is inside LanguageMgr, both
                // spellings name the same nested enum, so either style works in a new block.
                switch (LanguageType)
                {
                    // Every block lists the same ten languages in the same order: Korean,
                    // Japanese, the two Chinese scripts, Portuguese, French, Italian, Russian,
                    // German and Spanish. A language added to the enum must be added to all
                    // seventeen blocks. In any block that lacks it, that language falls to the
                    // English default.
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "게임 삭제 시 모든 플레이 데이터가 사라지므로 저장을 해주세요.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "ゲームを削除すると全てのプレーデータが消えます。セーブしてください。";
                        break;
                    // The simplified and traditional Chinese labels are separate cases, so each
                    // script needs its own literal. Copying one script's text into the other case
                    // would show the wrong character forms.
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "删除游戏时，所有数据会消失，敬请储存。";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "刪除遊戲將會刪除您所有的遊戲資料。請儲存您的遊戲。";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "A exclusão do jogo apaga todos os seus dados de jogo. Favor salvar o jogo.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "En supprimant la partie, vous supprimez toutes les données de la partie. Sauvegardez votre partie.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Cancellando il gioco si cancellano anche tutti i dati. Ti preghiamo di salvare il gioco.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "В случае удаления игры будут удалены также все ваши игровые данные. Сохраните игру.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Beim Löschen des Spiels werden alle Spieldaten gelöscht. Speichere dein Spiel.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Si eliminas el juego, se eliminarán todos tus datos de juego. Guarda tu juego.";
                        break;
                    // The default branch covers every language value that has no case of its own
                    // in this block. Because each block ends with such a default holding a
                    // non-empty literal, every matched tip returns text even for a language added
                    // later.
                    default:
                        result = "Deleting the game deletes all your game data. Please save your game.";
                        break;
                }
                // Leaves the outer switch after the inner one has set result. Execution continues
                // at the single return at the end.
                break;
            // TIP_2 says the elevator becomes usable once the best record in the infinite mode
            // reaches 400 or more.
            case GameData.TIP_TYPE.TIP_2:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The threshold 400 is typed into each literal and is not read from any
                        // game value in this method. If the unlock rule changes, all eleven
                        // strings of this block need the new number, or players will keep seeing
                        // 400.
                        result = "[무한 모드]에서 BEST기록 400 이상을 달성하면 엘리베이터를 이용할 수 있어요.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        // The Japanese text writes 400 in half-width digits, unlike the full-width
                        // digits used in some later Japanese tips. A search for the number
                        // therefore finds it here but not everywhere.
                        result = "[無限モード]でBEST記録400以上を達成すると、エレベータに乗れるよ。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[无限模式]里BEST记录达到400以上的话，可以使用电梯。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "在 [無限模式] 中的最佳記錄得分達 400 分或更高時，您就可以使用電梯。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Marque 400 pontos ou mais como o seu melhor recorde em [modo infinito] para poder usar o elevador.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        // The French text talks about climbing marches (stairs) where the other
                        // languages say points or score. Keep that in mind when checking
                        // translations against one another.
                        result = "Montez 400 marches ou plus comme meilleur score dans [Le mode Infini], et vous pouvez utiliser l'ascenseur.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Fai400 o più punti come record personale in [modalità infinito], e potrai usare l'ascensore.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Если ваш рекорд составляет 400 и более в [Режиме бесконечности], тогда вы сможете воспользоваться лифтом.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Erziele 400 oder mehr Punkte im [unbegrenzten Modus], um den Aufzug zu verwenden.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Obtén 400 o más como tu Mejor Registro en [el modo Infinito], y puedes usar el elevador.";
                        break;
                    // The English fallback for TIP_2 keeps the square brackets around the mode
                    // name. Several later defaults drop them; either way they are plain
                    // characters, and nothing in this method parses them.
                    default:
                        result = "Score 400 or higher as your Best Record in the [Infinite mode], and you can use the elevator.";
                        break;
                }
                // Ends the TIP_2 case so that control does not enter the TIP_3 section.
                break;
            // TIP_3 describes the 200 time mode, which records how long the player takes to reach
            // 200 stairs and rewards speed.
            case GameData.TIP_TYPE.TIP_3:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The number 200 appears twice in several of these literals: once in the
                        // mode name and once in the stair count. Changing the target length means
                        // updating both places in every language.
                        result = "[200타임모드]는 200계단까지 도착 시간을 기록하는 모드로 속도가 무엇보다 중요합니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[200タイムモード]は200階段までの到着時間を記録するモード。スピードが肝心です。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[200计时模式]是记录到200台阶为止消耗的时间的模式，速度是关键。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[200 計時模式] 可記錄您完成 200 個臺階的時間。您移動得越快越好。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[O modo de tempo 200] registra seu tempo para subir 200 escadas. Quanto mais rápido você se mover, melhor.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "[Le mode Chrono 200] enregistre le temps que vous avez mis pour monter 200 marches. Plus vite vous vous déplacez, le mieux c'est.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[modalità 200 a tempo] batto il tuo tempo per passare 200 scale. Più ti muovi veloce, meglio è.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        // The Russian mode name renders "200 Time" as a phrase about counting, not
                        // timing. Comparing only the bracketed names across languages can
                        // therefore be misleading.
                        result = "В [Режиме 200 раз] осуществляется учет времени на прохождение 200 ступеней. Чем быстрее вы движетесь, тем лучше.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Der 200-Zeiten-Modus] zeichnet die Zeit auf, die du brauchst, um 200 Treppenstufen zu erklimmen. Je schneller du bist desto besser.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[El modo de Tiempo 200] registra tu tiempo al finalizar 200 escaleras. Cuanto más rápido te muevas, mejor.";
                        break;
                    // English fallback for TIP_3, returned for any language not among the ten
                    // cases above.
                    default:
                        result = "The [200 Time mode] records your time to clear 200 stairs. The faster you move, the better.";
                        break;
                }
                // Ends the TIP_3 case.
                break;
            // TIP_4 warns about the wave mode, in which rough waves can swallow or drown the
            // player's character.
            case GameData.TIP_TYPE.TIP_4:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[파도모드] 파도를 조심하세요! 거친 파도는 당신의 캐릭터를 집어삼킬 것입니다!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        // The Japanese and Chinese literals use full-width punctuation, such as
                        // the exclamation mark and brackets. These are separate Unicode characters
                        // from their ASCII forms, so a search for the ASCII forms misses them.
                        result = "[ウエーブモード]津波に気をつけて！猛烈な津波は貴方のキャラクターを飲み込んでしまいます！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[海浪模式]小心波浪！汹涌的波浪会吞食你的角色！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[海浪模式] 請注意波濤洶湧！它們可以在任何時間將你溺斃！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[Modo de onda] Cuidado com as ondas impetuosas! Elas podem afogá-lo a qualquer momento!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "[Mode vague] Attention aux furieuses vagues\u00A0! Elles peuvent vous noyer à tout moment\u00A0!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[modalità onda] Attento alle onde violente! Ti possono far annegare in qualunque momento!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "[Режим волны] Остерегайтесь бушующих волн! Они могут захлестнуть вас в любой момент!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Wellenmodus] Achte auf die Wellen. Sie können dich in die Tiefe ziehen.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[Modo Ola] ¡Ten cuidado con las olas furiosas! ¡Te pueden tirar en cualquier momento!";
                        break;
                    // English fallback for TIP_4.
                    default:
                        result = "[Wave Mode] Watch for the raging waves! They can drown you anytime!";
                        break;
                }
                // Ends the TIP_4 case.
                break;
            // TIP_5 introduces the catch-the-thief mode and promises the player a generous reward
            // for catching the thief.
            case GameData.TIP_TYPE.TIP_5:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[도둑잡기모드] 도둑을 잡아주세요! 사례는 두둑하게 하겠습니다!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[ババ抜きモード]泥棒を捕まえて！謝礼はたっぷり出します！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[抓小偷模式]请抓住小偷！必有重谢！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[盜賊模式] 抓賊！我會爽快地獎勵你！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[Modo de Captura de ladrão] Pegue o ladrão! Vou recompensá-lo generosamente!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "[Mode Attraper le voleur] Attrapez le voleur\u00A0! Vous serez bien récompensé\u00A0!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[modalità cattura il ladro] Cattura il ladro! Ti ricompenserò alla grande!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        // The Russian literal uses the « » guillemet quotation marks inside the
                        // bracketed mode name. They are ordinary characters in a C# string and
                        // need no escaping, unlike a double quote.
                        result = "[Режим «Держи вора»] Держи вора! Я щедро вознагражу вас!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Fang-den-Dieb-Modus] Fang den Dieb! Du erhältst eine ordentliche Prämie.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[Modo Atrapar al ladrón] ¡Atrapar al ladrón! ¡Te recompensaré generosamente!";
                        break;
                    // English fallback for TIP_5.
                    default:
                        result = "[Catch the Thief Mode] Catch the thief! I'll reward you handsomely!";
                        break;
                }
                // Ends the TIP_5 case.
                break;
            // TIP_6 explains the mega-volt mode: stairs marked with lightning blink twice and then
            // release an electric charge.
            case GameData.TIP_TYPE.TIP_6:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The "blinks twice" timing is only stated in these texts. Nothing here
                        // reads or checks the real blink count, so a change to that mechanic must
                        // be mirrored by hand in all eleven literals.
                        result = "[백만볼트모드] 번개 표시가 된 계단을 조심하세요. 두번 깜박인 후 백만볼트 전기가 흐릅니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        // The Japanese literal writes its numbers in full-width digits, such as
                        // １００ and ２. A text search for ASCII 100 or 2 will not find them, and
                        // swapping in ASCII digits changes how wide the text renders.
                        result = "[１００万ボルトモード]雷表示がある階段に気をつけて。２回点滅後に１００万ボルトの電流が流れます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[百万伏特模式]小心闪电符号台阶。闪烁两次后会有百万伏特的电流。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[百萬伏特模式] 閃電時，要注意臺階。在閃爍兩次後，它們會釋放出大電壓的電力。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[Modo Megavolts] Preste atenção às escadas com marcações de raios. Elas liberam energia eletricidade de megatensão, depois de piscar duas vezes.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "[Mode Méga volt] Attention aux marches avec un éclair dessus. Elles dégagent de l'électricité d'un méga voltage après avoir clignoté deux fois.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[Modalità mega volt] Attento alle scale con il fulmine stampato sopra. Rilasciano una scossa elettrica ad alto voltaggio dopo due lampeggi.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "[Режим Мегавольт] Остерегайтесь ступеней с указанной на них молнией. Они испускают заряд напряжением многих мегавольт, мигнув дважды.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Mega-Volt-Modus] Achte auf die Treppenstufen mit Blitzsymbol. Sie entladen Elektrizität im Megavolt-Bereich, nachdem sie zweimal geblinkt haben.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[Modo Mega Voltios] Ten cuidado con las escaleras señaladas con marcas en ellas. Estas liberan electricidad de mega-voltaje después de parpadear dos veces.";
                        break;
                    // English fallback for TIP_6.
                    default:
                        result = "[Mega Volt Mode] Watch for the stairs with lightning marked on them. They release mega-voltage electricity after blinking twice.";
                        break;
                }
                // Ends the TIP_6 case.
                break;
            // TIP_7 challenges confident players to try the hard mode.
            case GameData.TIP_TYPE.TIP_7:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[하드모드] 실력에 자신 있으세요? 그럼 도전해보세요!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[ハードモード]実力に自信ありますか？では挑戦しましょう！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[地狱模式]对实力有自信吗？那就挑战吧！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[困難模式] 你認為你很厲害嗎？那麼，請來接受困難模式的挑戰！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[Modo difícil] Você se acha bom? Então, assuma o desafio do Modo difícil!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        // The French text puts a no-break space before both the question mark and
                        // the exclamation mark, following the convention described for TIP_4.
                        result = "[Mode Difficile] Vous pensez être bon\u00A0? Relevez le défi en mode Difficile\u00A0!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[Modalità difficile] Pensi di essere bravo? Allora sfida la modalità difficile!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        // The Russian literal renders the hard mode as a "pro mode", so the mode
                        // name differs in meaning from the other languages. When matching this tip
                        // against the mode's title elsewhere, compare against that wording.
                        result = "[Профи-режим] Думаете, вы профи? Тогда попробуйте пройти наш Профи-режим!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Harter Modus] Du denkst, du bist gut? Dann versuche dich im harten Modus..";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[Modo Difícil] ¿Piensas que eres bueno? ¡Entonces acepta el reto del desafío del modo Difícil!";
                        break;
                    // English fallback for TIP_7.
                    default:
                        result = "[Hard Mode] Think you're good? Then take up the challenge of Hard mode!";
                        break;
                }
                // Ends the TIP_7 case.
                break;
            // TIP_8 says that backgrounds marked BGM play music that fits their theme.
            case GameData.TIP_TYPE.TIP_8:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[배경음악]이 표시되어 있는 배경을 선택하면 배경과 어울리는 새로운 배경음악으로 게임을 즐길 수 있습니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[BGM]この表示がある背景を選択すると、背景と似合う新しいBGMでゲームを楽しめます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        // Here the bracketed [BGM] token sits in the middle of the sentence rather
                        // than at its start. Within this method the brackets are ordinary
                        // characters, so their position has no effect on how the string is built.
                        result = "选择有[BGM]的背景的话，能够听取符合背景的新的音乐。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[BGM] 播放符合它們主題的音樂。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[BGM] com marcações que tocam a música conforme o tema.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Quand [BGM] est inscrit, il existe une musique correspondant au thème.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[BGM] disegnati sopra, suona la musica che combacia con il loro tema.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "[BGM] отмеченной на них, воспроизводят музыку, соответствующую их теме.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[BGM] Hier wird passende Musik eingeblendet.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[BGM] marcados en ellos reproducen música que coincide con sus temas.";
                        break;
                    // The English fallback writes BGM without brackets, while the localized
                    // literals keep [BGM]. The same is true of the English defaults for TIP_10 to
                    // TIP_17. Code that searches tip text for a bracketed token will not find one
                    // in those defaults.
                    default:
                        result = "Backgrounds with BGM marked on them play music that fits their theme.";
                        break;
                }
                // Ends the TIP_8 case.
                break;
            // TIP_9 describes a combined pet: playing the Rudolph pet together with the Santa
            // Claus set character shows Santa riding Rudolph.
            case GameData.TIP_TYPE.TIP_9:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[합체펫] 루돌프와 [세트 캐릭터] 산타클로스로 게임을 플레이하면 산타가 루돌프를 타고 달립니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        // The Japanese literal has a space before the second bracketed label,
                        // unlike the first. Characters inside the quotes, spaces included, are
                        // returned exactly as written.
                        result = "[合体ペット]ルドルフと [セットキャラクター]サンタクロースでゲームをプレーすると、サンタがルドルフに乗って走ります。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "使用[合体宠物]鲁道夫和[套装角色]圣诞老人进行游戏的话，圣诞老人会骑着鲁道夫奔跑。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[合體寵物] 與魯道夫及其 [組合角色]、聖誕老人 一起玩遊戲。魯道夫將與聖誕老人一起奔跑。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "[Animal combinado] Jogue o jogo com Rudolph e seu [personagem definido], Papai Noel. Rudolph vai correr com o Papai Noel montado nele.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "[Animaux combiné] Jouez avec Rodolphe et son [personnage choisi], le Père Noël. Rodolphe va courir avec le Père Noël.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "[Animali combinati] Gioca con Rudolph e il suo [imposta personaggio], Babbo natale. Rudolph correrà con Babbo natale sopra.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "[Комбинированный питомец] Сыграйте в игру с Рудольфом и его [Персонажем из набора], Санта-Клаусом. Рудольф поскачет с Санта-Клаусом на спине.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "[Haustier-Kombi] Spiele das Spiel mit Rudolf und seinem [Spielpartner] Santa Claus. Rudolf rennt dann mit Santa Claus auf dem Rücken.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[Mascota Combinada] Juega el Juego con Rodolfo y su [Establecer personaje], Santa Claus. Rodolfo funcionará con Santa Claus en él.";
                        break;
                    // English fallback for TIP_9; it brackets Combined Pet but leaves Set
                    // character unbracketed.
                    default:
                        result = "[Combined Pet] Play the game with Rudolph and its Set character, Santa Claus. Rudolph will run with Santa Claus on it.";
                        break;
                }
                // Ends the TIP_9 case.
                break;
            // TIP_10 says that climbing with the Gold Pig pet doubles the coins earned.
            case GameData.TIP_TYPE.TIP_10:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[황금돼지] 펫과 함께 계단을 오르면 코인이 두 배로 획득됩니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        // Another Japanese literal with a full-width digit (２ for the doubling).
                        // It follows the same search caveat as TIP_6.
                        result = "[黄金豚]ペットと一緒に階段を上ると、コインを２倍獲得できます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[黄金猪]和宠物一起爬台阶的话，获得双倍硬币。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "與 [黃金豬] 寵物一起爬上臺階，以獲得兩倍的金幣。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Suba as escadas com o animal de estimação [Porco dourado] para ganhar o dobro de moedas.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Montez l'escalier avec l'animal [Cochon doré] pour gagner le double de Coins.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Sali le scale con il [maialino d'oro] per guadagnare il doppio dei crediti.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Взойдите по лестнице с [Золотым поросенком] питомцем, чтобы заработать удвоенное количество Монет.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Erklimme die Treppe mit dem Haustier [Goldschwein], um doppelt so viele Münzen zu sammeln.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Sube las escaleras con la mascota [Cerdo dorado] para ganar el doble de Monedas.";
                        break;
                    // English fallback for TIP_10.
                    default:
                        result = "Walk up the stairs with the Gold Pig pet to gain twice as many Coins.";
                        break;
                }
                // Ends the TIP_10 case.
                break;
            // TIP_11 says that the Trainer character doubles the experience gained by the pet
            // running alongside.
            case GameData.TIP_TYPE.TIP_11:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[조련사] 캐릭터로 플레이하면 함께 달리는 펫의 경험치가 두 배로 성장합니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[調教師]キャラクターでプレーすると一緒に走るペットの経験値が２倍の早さで成長します。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        // The simplified Chinese text writes the factor as an ASCII 2, while the
                        // Japanese one spells the doubling with a full-width digit. A change to
                        // the multiplier means finding each form separately.
                        result = "使用[驯兽师]角色进行游戏的话，奔跑的宠物获得2倍经验值。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "[訓獸師] 角色可加倍隨行寵物所獲得的經驗值。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "O personagem [Treinador] dobra a EXP que o animal de estimação recebe.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Le personnage [L'entraîneur] double l'EXP que l'animal de compagnie gagne..";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Il personaggio [L'allenatore] raddoppia l'esperienza che l'animale d'accompagnamento guadagna.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Персонаж [Тренер] удваивает EXP, который получают питомцы-компаньоны.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Über die Spielfigur [Trainer] werden die Fähigkeiten des Haustieres verdoppelt, die dieses sammelt.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[El Entrenador] duplica la EXP que obtiene la mascota acompañante.";
                        break;
                    // English fallback for TIP_11.
                    default:
                        result = "The Trainer character doubles the EXP that the accompanying pet gains.";
                        break;
                }
                // Ends the TIP_11 case.
                break;
            // TIP_12 says that choosing the special-button character changes the look (skin) of
            // the climb and change-direction buttons.
            case GameData.TIP_TYPE.TIP_12:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[특수버튼] 캐릭터를 선택하면 오르기 버튼과 방향전환 버튼의 스킨이 변경됩니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[特殊ボタン]キャラクターを選択すると上るボタンと方向転換ボタンのスキンが変更されます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "使用[特殊按钮]选择角色的话，更改攀登按钮和方向转换按钮的皮肤.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        // The traditional Chinese text wraps button names in 「 」 corner brackets,
                        // which are distinct characters from the square brackets around the tip
                        // keyword.
                        result = "[特殊按鈕] 選擇角色可變更「向上」及「變更方向」按鈕的外觀。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "O personagem [Botão especial] muda a pele dos botões Para cima e Mudar direção.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Le personnage [Bouton spécial] change le skin des boutons Haut et Changement de direction.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Il personaggio [Pulsante speciale] cambia la pelle per i pulsanti Su e Cambia direzione.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Персонаж [Спецкнопка] меняет кожу нажатием на кнопки Вверх и Смена направления.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Über die Spielfigur [Spezial-Button] wird die Überfläche der Nach-oben-/Nach-unten-Pfeile geändert.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "[El Botón Especial] cambia la apariencia de los botones Arriba y Cambiar dirección.";
                        break;
                    // English fallback for TIP_12.
                    default:
                        result = "The Special Button character changes the skin for the Up and Change Direction buttons.";
                        break;
                }
                // Ends the TIP_12 case.
                break;
            // TIP_13 points the player to the settings screen to move the climb and
            // change-direction buttons.
            case GameData.TIP_TYPE.TIP_13:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "[설정]에서 오르기 버튼과 방향전환 버튼의 위치를 바꿀 수 있습니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[設定]で上るボタンと方向転換ボタンの位置を変えることができます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "可以在[设置]更改攀登及方向转换按钮的位置。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "您可以在 [設定] 中變更「向上」及「變更方向」按鈕。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "É possível alterar os botões Para cima e Mudar direção em [Configurações].";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Vous pouvez changer les boutons Haut et changement de direction dans [Paramétrage].";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        // The Italian literal contains two spaces before the bracketed word.
                        // Because the string is returned as is, that spacing reaches the display
                        // unchanged.
                        result = "Puoi cambiare i pulsanti Su e Cambia direzione in  [Impostazioni].";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Вы можете переназначить кнопки Вверх и Смена направления в [Настройках].";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Du kannst die Nach-oben-/Nach-unten-Pfeile in den [Einstellungen] ändern.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Puedes cambiar los botones Arriba y Cambiar dirección en [Configuraciones].";
                        break;
                    // English fallback for TIP_13.
                    default:
                        result = "You can change the Up and Change Direction buttons in Settings.";
                        break;
                }
                // Ends the TIP_13 case.
                break;
            // TIP_14 invites the player to World PvP, which matches them at random with users
            // worldwide for real-time play.
            case GameData.TIP_TYPE.TIP_14:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The bracketed [WORLD PVP] label stays in Latin capitals in every
                        // language's text, including the non-Latin scripts. That keeps one
                        // recognizable menu name across translations.
                        result = "[WORLD PVP]를 통해 랜덤으로 매칭 된 전 세계의 유저와 실시간 대결을 즐겨보세요!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[WORLD PVP]を通じてランダムでマッチングされた全世界のユーザーとリアルタイム対決をお楽しみください！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "通过[WORLD PVP]与随机匹配的全世界玩家进行实时对决吧！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "加入 [WORLD PVP] 與世界上的其他使用者進行實時對戰！";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Junte-se ao [WORLD PVP] e jogue partidas em tempo real com outros usuários do mundo!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Rejoignez [WORLD PVP] et jouez en temps réel avec d'autres utilisateurs du monde entier.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Unisciti a [WORLD PVP] e gioca partite in tempo reale con altri utenti da tutto il mondo!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Присоединяйтесь ко [WORLD PVP] и насладитесь схватками с реальными игроками со всего мира!";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Nimm an [WORLD PVP] teil und messe dich in Echtzeit mit anderen Spielern auf der Welt.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "¡Únete a [WORLD PVP] y realiza coincidencias en tiempo real con otros usuarios del mundo!";
                        break;
                    // English fallback for TIP_14.
                    default:
                        result = "Join World PvP and have real-time matches with other users on the globe!";
                        break;
                }
                // Ends the TIP_14 case.
                break;
            // TIP_15 explains Friend PvP: both friends type the same room name and press play
            // together for a real-time 1:1 match.
            case GameData.TIP_TYPE.TIP_15:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The 1:1 inside the literals is plain text. The string is returned
                        // directly and not passed through any formatting call here, so the colon
                        // and digits have no special meaning.
                        result = "[FRIEND PVP]에서 친구와 똑같은 방 이름을 입력 후 함께 플레이 버튼을 누르면 친구와 1:1 실시간 대결을 즐길 수 있습니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[FRIEND PVP]で友達と同じルーム名を入力後、一緒にプレーボタンを押すと、友達と1:1でリアルタイム対決を楽しむことができます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "在[FRIEND PVP]输入和好友相同名称的房间名称后点击Play按钮的话，可以与好友进行1:1实时对决。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "加入 [FRIEND PVP] 即可與朋友進行實時的 1:1 對戰。您與您的朋友必須輸入相同的房間名，然後一起點按「玩遊戲」。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Junte-se ao [FRIEND PVP] e jogue uma partida de 1:1 em tempo real com um amigo. Você e seu amigo devem digitar o mesmo nome da sala e tocar em Jogar juntos.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Rejoignez [FRIEND PVP] et jouez en temps réel contre un ami. Vous et votre ami devez entrer dans la même salle et appuyez sur Jouer ensemble.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Unisciti a [FRIEND PVP] e gioca una partita 1:1 in tempo reale con un amico. Tu e il tuo amico dovete entrare nella stessa stanza, e poi toccare Gioca assieme.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Присоединяйтесь к [FRIEND PVP] и насладитесь схваткой 1:1 с другом. Вы и ваш друг должны войти в одну и ту же комнату и щелкнуть Сыграть вместе.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Nimm an [FRIEND PVP] teil und messe dich in Echtzeit mit einem Freund. Du und dein Freund müsst den gleichen Raumnamen eingeben und beide die Wiedergabe betätigen.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Únete a [FRIEND PVP] y realiza una coincidencia en tiempo real 1:1 con un amigo. Tú y tu amigo deben ingresar a la sala del mismo nombre y luego pulsar Jugar juntos.";
                        break;
                    // English fallback for TIP_15.
                    default:
                        result = "Join Friend PvP and have a real-time 1:1 match with a friend. You and your friend have to enter the same room name, and then tap Play together.";
                        break;
                }
                // Ends the TIP_15 case.
                break;
            // TIP_16 explains how to change the in-game nickname by changing the gamer ID in the
            // platform's games app profile.
            case GameData.TIP_TYPE.TIP_16:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The -> sequences are typed arrows marking steps of a menu path. They are
                        // only characters, while other languages in this block describe the same
                        // path in prose instead.
                        result = "[닉네임 변경]은 Play 게임 앱 실행 -> 계정 선택 -> 프로필 수정 -> 게이머 ID를 변경하면 무한의 계단 닉네임도 똑같이 변경됩니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "[ニックネーム変更]はPlayゲームアプリ起動 -> アカウント選択 -> プロフィール修正 -> ゲーマーIDを変更すると、無限の階段のニックネームも同じように変更されます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "[更改昵称]可以在运行Play游戏APP -> 选择账号 -> 修改资料 -> 更改玩家ID的话，挑战巅峰的昵称也会更改。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        result = "要為挑戰巔峰 [變更您的暱稱]，請執行「玩遊戲」應用程式，選擇您的帳戶後「編輯設定檔」，然後變更您的「玩家 ID」。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Para [Alterar seu apelido] no Escadas Infinitas, execute o aplicativo do jogo, selecione sua conta, Editar perfil e, em seguida, altere o seu ID de jogador.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Pour [Changer votre surnom] pour Infinite Stairs, ouvrez l'application Play Game, sélectionnez votre compte et Modifier Profil, puis changez votre identifiant de joueur.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Per  [cambiare il tuo soprannome] per Infinite Stairs, esegui l'applicazione Play Game, seleziona l'account e modifica profilo, e poi cambia l'identità del giocatore.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Чтобы [сменить псевдоним] в Бесконечных лестницах, запустите приложение Играть в игру, выберите свою учетную запись и Править профиль, после чего смените свой ID игрока.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Um deinen [Nickname] für Infinite Stairs zu ändern, führe die Anwendung Spiel-Wiedergabe aus, wähle dein Konto und dann Profil bearbeiten aus und ändere deine Spieler-ID.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "To [change your nickname] for Infinite Stairs, run the Play Game application, select your account and Edit Profile, and then change your Gamer ID.";
                        break;
                    // English fallback for TIP_16.
                    default:
                        result = "To change your nickname for Infinite Stairs, run the Play Game application, select your account and Edit Profile, and then change your Gamer ID.";
                        break;
                }
                // Ends the TIP_16 case.
                break;
            // TIP_17 tells players with a problem or question to use the help entry in the
            // settings to send an inquiry e-mail.
            case GameData.TIP_TYPE.TIP_17:
                switch (LanguageType)
                {
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        result = "게임 내 문제가 있거나 문의 사항이 있을 경우 [설정] -> [HELP] 하시면 회사로 [문의 메일]을 보낼 수 있습니다.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        result = "ゲーム内に問題があったりお問い合わせは[設定]-> [HELP]を押す事で会社宛に[お問い合わせメール]を出すことができます。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        result = "游戏内有问题或者疑问事项的话，在[设置] -> [HELP]可以向公司发送[咨询邮件]。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        // Some literals in this block write the menu path with > between bracketed
                        // entries rather than the -> used in TIP_16. Both are plain text, and
                        // neither is interpreted by this method.
                        result = "如果您遭遇問題或有建議，請選擇 [設定] > [說明] 並透過電子郵件與我們聯繫。";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        result = "Se você tiver algum problema ou alguma sugestão, selecione [Configurações] > [Ajuda] para entrar em contato por e-mail.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        result = "Si vous rencontrez un problème ou avez des suggestions, sélectionnez [Paramétrage] > [Aide] pour nous envoyer un E-mail.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        result = "Se avete problemi o qualche suggerimento, allora selezionate [Impostazioni] > [Aiuto] per contattarci via e-mail.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        result = "Если у вас возникла проблема или предложения, выберите [Настройки] > [Справка], чтобы связаться с нами по e-mail.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        result = "Wenn du auf ein Problem triffst oder Vorschläge hast, wähle [Einstellungen] > [Hilfe] aus, um uns per E-Mail zu kontaktieren.";
                        break;
                    case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        result = "Si experimentas un problema o tienes sugerencias, selecciona [Configuraciones] > [Ayuda] para contactarnos a través del correo electrónico.";
                        break;
                    // English fallback for TIP_17, the last tip handled.
                    default:
                        result = "If you experience a problem or have suggestions, then select Settings > Help to contact us via e-mail.";
                        break;
                }
                // Ends the TIP_17 case. The outer switch has no default, so control also reaches
                // the line below directly when type matches none of the seventeen cases.
                break;
        }
        // Single exit point: every path above only assigns result. The value returned is the
        // literal set by the matching inner case, or string.Empty when type matched no outer case.
        return result;
    }
}
