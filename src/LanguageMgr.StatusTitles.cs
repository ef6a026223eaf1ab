/*
 * Turns a numeric status level and the manager's current language into a display title, returning
 * a fixed string literal for each pair. One method does all the work. An outer switch picks the
 * level, and an inner switch on LanguageType picks the text. Any language value not named in the
 * inner switch gets the uppercase English form. Levels 1 through 18 have titles, and every other
 * integer ends at an empty string. Nothing is written to any field, so calls can come in any order
 * and can repeat.
 */
using UnityEngine;
using LitJson;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
    /// <summary>
    /// Returns the title for level in the language held in LanguageType at the moment of the call.
    /// Nothing is cached, so changing the language and calling again gives the new text. Example:
    /// with level 8 and LanguageType set to LANGUAGE_GERMAN, the outer switch takes case 8 and the
    /// inner switch returns Experte. The result is never null, because any level the outer switch
    /// does not match reaches the final empty-string return.
    /// </summary>
    public string getStatusTitle(int level)
    {
        // The outer switch has no default. A level such as 0, -1 or 19 matches no case, and
        // control drops to the return after the switch. Every path of every inner switch returns,
        // so no case block can fall through into the next level's block.
        switch (level)
        {
            // This is the lowest level with a title. The French text here ends in one space, and
            // several French entries further down end in two. That whitespace is part of the
            // returned value, so code that measures, compares or lays out the title sees it.
            case 1:
                {
                    // Every inner switch lists the same ten LANGUAGE_TYPE members in the same
                    // order and ends in a default. A member with no case of its own gets the
                    // uppercase English default at every level, not just at this one.
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "새싹";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "ヒヨコ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "嫩苗";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "新芽";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Bud ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Bud";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Приятель";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Blutiger Anfänger";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            // Most Spanish entries begin with an inverted exclamation mark, and
                            // that mark is returned as the first character of the title.
                            return "¡Capullo";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Amigo";
                        default:
                            // Example: level 1 with any LanguageType other than the ten listed
                            // returns BUD. For LANGUAGE_ITALIAN the text is Bud, which differs
                            // from the French Bud only in that it has no trailing space.
                            return "BUD";
                    }
                }
            // At level 2 the French text Débutant ends in two spaces. The returned string is
            // therefore 10 characters long rather than the 8 of the word alone.
            case 2:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "풋내기";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "ド素人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "菜鸟";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "菜鳥";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Débutant  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Principiante";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Новобранец";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Anfänger";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Principiante";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Calouro";
                        default:
                            // The default branch at each level is the uppercase English word.
                            // Level 2 with an unlisted language returns ROOKIE.
                            return "ROOKIE";
                    }
                }
            // From this level on, the two Chinese cases often return identical literals; at level
            // 3 both return 新手. They stay separate cases, so editing one of them leaves the other
            // unchanged.
            case 3:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "초심자";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "初心者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "新手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "新手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Novice  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Novizio";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Новичок";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Neuling";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Novato";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Novato";
                        default:
                            return "NOVICE";
                    }
                }
            // At level 4 the default is INEXPERIENCED. At 13 characters, it is the longest of the
            // eighteen default titles.
            case 4:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "하수";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "下段者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "下手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "下手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            // This French literal is 13 letters plus two trailing spaces, 15
                            // characters in all, which is longer than the default title for the
                            // same level.
                            return "Inexpérimenté  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Inesperto";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Неопытный";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Unerfahren";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Inexperto";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Inexperiente";
                        default:
                            return "INEXPERIENCED";
                    }
                }
            // Example: getStatusTitle(5) with LANGUAGE_RUSSIAN takes case 5 and then the Russian
            // case, and returns Опытный. No other level block is looked at.
            case 5:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "중수";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "中段者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "中游";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "中游";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            // Every level from 2 to 9 has a French literal ending in two spaces.
                            // Level 1 has one trailing space, level 14 has two, and so does level
                            // 18.
                            return "Expérimenté  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Competente";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Опытный";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Erfahren";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Experimentado";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Experiente";
                        default:
                            return "EXPERIENCED";
                    }
                }
            // The German and Russian texts at level 6 contain inner spaces. A title can therefore
            // be several words, and the German one here, at 26 characters, is among the longest
            // strings the method returns.
            case 6:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "고수";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "高段者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "高手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "高手";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Intermédiaire  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Intermedio";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Спец средней руки";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Fortgeschrittener Anfänger";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Intermedio";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Intermediário";
                        default:
                            return "INTERMEDIATE";
                    }
                }
            // At level 7 the literal 熟練者 is returned for both LANGUAGE_JAPANESE and
            // LANGUAGE_CHINESE_TCH, while LANGUAGE_CHINESE_SCH has a different literal. Grouping
            // the three cases under one return would change the output for the simplified case.
            case 7:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "숙련가";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "熟練者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "熟练者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "熟練者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Avancé  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Avanzato";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Продвинутый";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Fortgeschrittener";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Avanzado";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Avançado";
                        default:
                            return "ADVANCED";
                    }
                }
            // At level 8 all ten listed languages have distinct literals, and the default is
            // EXPERT.
            case 8:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "전문가";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "専門家";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "专家";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "專家";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Expert  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Esperto";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Профи";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Experte";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Experto";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Especialista";
                        default:
                            // Example: level 8 under a language value outside the ten cases
                            // returns EXPERT, the same word as the French entry but in capitals
                            // and without the French trailing spaces.
                            return "EXPERT";
                    }
                }
            // At level 9, LANGUAGE_ITALIAN and LANGUAGE_PORTUGAL both return Veterano. The Spanish
            // entry differs from them only by its leading inverted exclamation mark.
            case 9:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "명인";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "名人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "名匠";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "名匠";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Vétéran  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Veterano";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Ветеран";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Veteran";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Veterano";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Veterano";
                        default:
                            return "VETERAN";
                    }
                }
            // At level 10, LANGUAGE_JAPANESE, LANGUAGE_CHINESE_SCH and LANGUAGE_CHINESE_TCH all
            // return 巨匠, while the Korean case has its own text.
            case 10:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "거장";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "巨匠";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "巨匠";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "巨匠";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Maître";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Maestro";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Мастер";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Meister";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Maestro";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Mestre";
                        default:
                            return "MASTER";
                    }
                }
            // At level 11 the Japanese case and both Chinese cases return the same literal 一流.
            // Level 12 repeats that pattern with 超一流.
            case 11:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "일류";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Premier score";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Prima categoria";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Первоклассный";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Erklassig";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡De primera categoría";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Primeira classe";
                        default:
                            return "FIRST-RATE";
                    }
                }
            // Example: level 12 with LANGUAGE_CHINESE_TCH takes case 12 and then the TCH case, and
            // returns 超一流, which is character for character the same as the Japanese result.
            case 12:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "초일류";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "超一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "超一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "超一流";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Supérieur";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Superiore";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Отличный";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Überlegen";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Superior";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Superior";
                        default:
                            return "SUPERIOR";
                    }
                }
            // At level 13, LANGUAGE_ITALIAN and LANGUAGE_PORTUGAL both return Virtuoso, and the
            // default is VIRTUOSO. Only letter case separates the default from those two.
            case 13:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "달인";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "達人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "达人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "達人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Virtuose";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Virtuoso";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Виртуоз";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Virtuos";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Virtuoso";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Virtuoso";
                        default:
                            return "VIRTUOSO";
                    }
                }
            // At level 14 the French and Italian texts share the words Classe mondiale, but the
            // French literal carries two trailing spaces. A plain equality check between the two
            // therefore fails unless the strings are trimmed first.
            case 14:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "세계최고";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "世界最高";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "世界第一";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "世界第一";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Classe mondiale  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Classe mondiale";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Спец мирового уровня";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Weltklasse";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡De primera clase";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Classe mundial";
                        default:
                            return "WORLD-CLASS";
                    }
                }
            // At level 15 both Chinese cases return the same four-character literal, while
            // Japanese and Korean each have their own.
            case 15:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "선각자";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "先駆者";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "未卜先知";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "未卜先知";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Pionnier";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Pioniere";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Пионер";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Pionier";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Pionero";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Pioneiro";
                        default:
                            return "PIONEER";
                    }
                }
            // At level 16, LANGUAGE_FRENCH and LANGUAGE_GERMAN both return Superman. The default
            // returns the same word in capitals, and the Spanish entry adds the leading inverted
            // exclamation mark.
            case 16:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "초인";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "超人";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "超凡脱俗";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "超凡脫俗";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Superman";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Superuomo";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Супермен";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Superman";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Superman";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Super homem";
                        default:
                            return "SUPERMAN";
                    }
                }
            // At level 17 the Spanish literal has no leading inverted exclamation mark, and the
            // Italian and Russian literals start with a lowercase letter. Code that checks the
            // first character of a title will see these differences.
            case 17:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "궁극";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "窮極";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "最终";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "最終";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            return "Ultime";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "finale";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "конечный";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Ultimativ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "Último";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Ultimate";
                        // The default for level 17 returns its own text, distinct from the default
                        // for level 18, so the two levels can be told apart by title alone.
                        default:
                            return "ULTIMATE";
                    }
                }
            // This is the highest level with a title. Any larger value, such as 19 or
            // int.MaxValue, matches no case and gets the empty string.
            case 18:
                {
                    switch (this.LanguageType)
                    {
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                            return "신";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
                            return "神";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
                            return "登峰造极";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
                            return "登峰造極";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
                            // The French level-18 literal ends in two spaces, like most French
                            // entries above it.
                            return "Dieu  ";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
                            return "Dio";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
                            return "Бог";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
                            return "Gott";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
                            return "¡Dios";
                        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
                            return "Deus";
                        default:
                            return "GOD";
                    }
                }
        }

        // This return is reached only when level is outside 1 to 18, because every case returns on
        // all paths. Callers receive an empty, non-null string and can append or measure it
        // directly. None of the literals above is empty, so an empty result means the level was
        // outside the covered range.
        return string.Empty;
    }
}
