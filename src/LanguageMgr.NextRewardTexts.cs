public partial class LanguageMgr : Singleton<LanguageMgr>
{
    /// <summary>
    /// Builds the localized popup sentence for a NEXT_POPUP_REWARD. It picks a template through two
    /// nested switches, the outer on the reward kind and the inner on the current LanguageType,
    /// then puts value in place of the "*" placeholder. What value means depends on the reward: a
    /// count for COIN, GEM and WEEKLY_ITEM, minutes for COINx2 and PETx2, and nothing for BONUS and
    /// ELEVATOR. Example: COIN with LanguageType German and value 300 returns "Ich schenke dir 300
    /// Münzen."
    /// </summary>
    public string getNextRewardText(GameData.NEXT_POPUP_REWARD reward, int value)
    {
        // Because text starts empty, a reward kind that no case matches passes through both
        // switches untouched, and the method returns an empty string, since Replace on an empty
        // string yields an empty string.
        string text = string.Empty;

        // Every case assigns text and breaks, and there is no outer default. A new
        // NEXT_POPUP_REWARD member therefore needs its own case here, or this method returns an
        // empty string for it.
        switch (reward)
        {
            // For COIN, value is the number of coins. Each of the ten language cases and the
            // default holds exactly one "*", so the number appears once.
            case GameData.NEXT_POPUP_REWARD.COIN:
                // The inner switch reads the LanguageType property at call time, so a string
                // already returned does not follow a later language change. Each reward kind
                // repeats the same ten language cases plus an English default.
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The position of "*" differs between languages because word order
                        // differs. The Replace at the end of the method handles any position, so a
                        // template may put the number at the start, the middle or the end.
                        text = "*coin을 선물로 주지!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "*coinをプレゼントしよう！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "作为礼物给你*个硬币！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "我將給予你 * 個金幣做為禮物！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Vou dar-lhe * moedas de presente!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Je vous donne *\u00A0Coins en cadeau\u00A0!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Ti darò * crediti come regalo!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Я дам вам * Монет в подарок!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Ich schenke dir * Münzen.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "¡Te daré * Monedas de regalo!";
                        break;
                    // Any LanguageType not listed above gets the English text. The same fallback
                    // appears in every inner switch, so an unlisted language still shows a
                    // sentence instead of an empty string.
                    default:
                        text = "I'll give you * Coins as a gift!";
                        break;
                }
                break;
            // GEM mirrors COIN: value is the gem count, and each template holds one "*".
            case GameData.NEXT_POPUP_REWARD.GEM:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        text = "보석 *개를 선물로 주지!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "宝石*個をプレゼントしよう！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "作为礼物给你*个宝石！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "我將給予你 * 個寶石做為禮物！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Vou dar-lhe * gemas de presente!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Je vous donne *\u00A0Gems en cadeau\u00A0!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Ti darò * gemme come regalo!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Я дам вам * Самоцветов в подарок!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Ich schenke dir * Edelsteine.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "¡Te daré * Gemas de regalo!";
                        break;
                    default:
                        text = "I'll give you * Gems as a gift!";
                        break;
                }
                break;
            // None of the BONUS templates contains "*", so the later Replace leaves them unchanged
            // and value has no effect on the result.
            case GameData.NEXT_POPUP_REWARD.BONUS:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        text = "보너스 모으기 힘들지? 선물이다!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "ボーナスを集めるのは大変だろう？これをやろう！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "获得加成很难吧？这是礼物！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "取得紅利很不容易嗎？這是給你的禮物！";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Sofrendo para ganhar bônus? Aqui vai um presente para você!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Vous avez du mal à obtenir des bonus\u00A0? Voici un cadeau pour vous\u00A0!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Hai difficoltà ad ottenere i bonus? Eccoti un regalo!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Тяжело даются бонусы? Вот вам подарок!";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Die Boni sind nur schwer zu erreichen? Hier hast du ein Geschenk.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "¿Estás teniendo problemas para obtener las bonificaciones? ¡Un obsequio para ti!";
                        break;
                    default:
                        text = "Having a hard time getting bonuses? Here's a gift for you!";
                        break;
                }
                break;
            case GameData.NEXT_POPUP_REWARD.COINx2:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        // The escaped \" produces literal double quotes around the boost
                        // description in the displayed text. The traditional Chinese and French
                        // templates use 「」 and « » instead, so "*" can sit inside any of these
                        // quote styles.
                        text = "자네에게 마법을 걸어주지!\"*분 동안 획득 코인 2배\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "君に魔法をかけよう！\"*分間獲得コイン２倍\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "给你施加魔法！\"*分钟内获得硬币成为2倍\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "我將為你施魔法！「金幣增加 x2，期間為* 分鐘。」";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Vou lançar magia para você!\"Ganho de moeda x2 por * min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Je vais vous ensorceler\u00A0!«\u00A0Gagnez 2x Coins pendant* min.»";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Farò una magia per te!\"Ottieni crediti x2 per * min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Я поколдую для вас!\"Количество собранных монет x2 в течение * мин.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Hier ein bisschen Magie für dich\"Verdopplung des Münzgewinns für * Min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "¡Haré un hechizo para ti!\"Ganancia de monedas x2 durante * min.\"";
                        break;
                    default:
                        text = "I'll cast magic for you!\"Coin gain x2 for * min.\"";
                        break;
                }
                break;
            // PETx2 follows the same minutes pattern as COINx2. With value 15, "for * min." in the
            // default template becomes "for 15 min.".
            case GameData.NEXT_POPUP_REWARD.PETx2:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        text = "자연의 힘이 당신에게 깃들길!\"*분 동안 펫 EXP 2배\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "自然の力を君に！\"*分間ペットEXP ２倍\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "自然之力祝福你！\"*分钟内宠物EXP成为2倍\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "自然之母護佑你！「寵物經驗值增加 x2，期間為* 分鐘。」";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "A Mãe Natureza te abençoa!\"Ganho de EXP de animal por * min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Mère Nature vous bénit\u00A0!«\u00A0Gagnez 2x EXP Animaux pendant * min.»";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Madre natura ti benedice!\"Ottieni EXP pet x2 per * min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Мать Природа благословляет вас!\"Количество собранных EXP питомцев x2 в течение * мин.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Mutter Natur segnet dich.\"Verdopplung der Haustier-Fähigkeiten für * Min.\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "¡Que la Madre Naturaleza te bendiga!\"EXP. de mascotas x2 durante * min.\"";
                        break;
                    default:
                        text = "Mother Nature blesses you!\"Pet EXP gain x2 for * min.\"";
                        break;
                }
                break;
            // For WEEKLY_ITEM, value is the number of weekly mission items. With value 3, the
            // default template ends with "\"3 Weekly Mission items\"".
            case GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        text = "제가 신비한 것을 찾아냈어요. 이걸 당신에게 드리지요.\"주간미션 아이템 *개\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "私が神秘的なものを見つけました。貴方にあげましょう。\"ウィークリーミッションアイテム*個\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "我找到神秘的东西了，这个送给你吧。\"每周任务道具 *个\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        text = "我發現了一些神秘的事情。您可以在此獲得。「* 每週任務項目」";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Achei algo misterioso. Aqui, você pode tê-lo.\"* Itens de missão semanal\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "J'ai découvert quelque chose de mystérieux. Tenez, vous pouvez l'avoir.«\u00A0* articles de missions hebdomadaires\u00A0»";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Ho trovato qualcosa di misterioso. Ecco, lo puoi avere.\"* Oggetti missione settimanale\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Я обнаружил нечто таинственное. Вот, передаю это вам.\"* Еженедельные Предметы миссии\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Ich habe etwas Mysteriöses entdeckt. Hier, du kannst es haben.\"* Wochenmission-Gegenstände\"";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "He descubierto algo misterioso. Aquí tienes, puedes tenerlo.\"* elementos de Misiones Semanales\"";
                        break;
                    default:
                        text = "I've discovered something mysterious. Here, you can have it.\"* Weekly Mission items\"";
                        break;
                }
                break;
            // ELEVATOR has no numeric placeholder. Several of its templates use "*" as literal
            // marks around a laughter word, which is why the substitution below skips this case.
            case GameData.NEXT_POPUP_REWARD.ELEVATOR:
                switch (LanguageType)
                {
                    case LANGUAGE_TYPE.LANGUAGE_KOREAN:
                        text = "1회 공짜 엘리베이터를 타라고! 내가 엘리베이터를 고장 내놓았으니 말이야!흐흐흐.";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                        text = "１回無料のエレベータに乗れ！エレベータを壊しておいてやったぞ！フフフ。";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                        text = "可以免费搭乘1次电梯！因为我把电梯弄故障了！哈哈哈";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                        // The asterisks here and the trailing space are part of the displayed
                        // text. Substituting value into them would turn the laughter marks into
                        // digits.
                        text = "您可以免費使用電梯一次。這不會再發生 — 我保證。*傻笑 * ";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                        text = "Você pode usar o elevador uma vez, gratuitamente. Não vai funcionar novamente—já providenciei isso. * Risos * ";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_FRENCH:
                        text = "Vous pouvez utiliser l'ascenseur gratuitement une fois. Il ne remarchera pas -Je m'en suis assuré. *Rires*";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                        text = "Puoi usare l'ascensore una volta, gratuitamente. Non funzionerà più—Stanne pur certo. * Ghigno * ";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                        text = "Вы можете воспользоваться лифтом бесплатно только один раз. Больше это не сработает, я об этом позаботился. * Хихикает * ";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_GERMAN:
                        text = "Du kannst den Aufzug einmal kostenlos benutzen. Er funktioniert danach nicht mehr.Dafür habe ich gesorgt. *Kicher * ";
                        break;
                    case LANGUAGE_TYPE.LANGUAGE_SPANISH:
                        text = "Puedes utilizar el elevador una vez, sin cargo. No volverá a funcionar, me aseguré de que fuera así. * Risita * ";
                        break;
                    default:
                        text = "You can use the elevator once, free of charge. It won't work again—I've made sure of that. * Giggle * ";
                        break;
                }
                break;
        }

        // Skipping ELEVATOR keeps its literal asterisks. For every other kind, Replace swaps each
        // "*" in the template, so a template with two asterisks would show the number twice.
        // value.ToString() uses the default int format, so 12000 becomes "12000" with no group
        // separators, and a negative value keeps its minus sign.
        if (reward != GameData.NEXT_POPUP_REWARD.ELEVATOR)
            text = text.Replace("*", value.ToString());

        // The result is never null, because every path starts from string.Empty or a string
        // literal, and Replace returns a new non-null string.
        return text;
    }
}
