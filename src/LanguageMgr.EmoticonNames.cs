/*
 * Maps an emoticon ID to its display name in the current interface language. The method uses a
 * switch on the ID to pick a twelve-slot array of translated names. It then returns the slot whose
 * index is the integer value of the class's LanguageType member. Slot text runs Korean, Japanese,
 * Simplified Chinese, Traditional Chinese, English twice, French, Italian, Russian, German,
 * Spanish and Portuguese, so the numeric order of LanguageType values must line up with those
 * positions. Nothing is cached, and every call builds a fresh array for the chosen ID.
 */
using System;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// Returns a localized name for emoticonID by reading LanguageType at call time and changing no
	/// state, so a change to LanguageType shows up in the next result with no other update needed.
	/// </summary>
	public string getEmoticonName(GameData.EMOTICON_ID emoticonID)
    {
        // The zero-length array is what any ID without a case below ends up indexing. Any index
        // into it throws IndexOutOfRangeException, so every EMOTICON_ID value that can reach this
        // method needs its own case.
        string[] array = new string[0];

        // There is no default branch, and each case only assigns the array. Case order has no
        // effect on the result, because enum values are matched exactly and each appears once.
        switch (emoticonID)
        {
            // The empty ID gets placeholder text such as "N/A" or "n.d." rather than an emoticon
            // name, so an unused emoticon slot still yields a displayable string.
            case GameData.EMOTICON_ID.empty:
                // Every array keeps exactly twelve entries in the same language order. Dropping,
                // adding or swapping an entry shifts that ID's text into the wrong language, or
                // past the end, without affecting any other ID.
                array = new string[]
                {
					"없음",
					"無し",
					"无",
					"無",
					"N/A",
					"N/A",
					"N/A",
					"n.d.",
					"Не исп.",
					"N/A",
					"N/C",
					"N/A"
                };
                break;
            // Worked example: if LanguageType converts to 6, this case returns "sourire"; if it
            // converts to 0, it returns the Korean entry in the first slot.
            case GameData.EMOTICON_ID.basicsmile:
                array = new string[]
                {
					"웃음",
					"スマイル",
					"微笑",
					"微笑",
					"Smile",
					"Smile",
					"sourire",
					"Sorriso",
					"улыбка",
					"Lächeln",
					"Sonreír",
					"Sorrir"
                };
                break;
            // Per-ID arrays are independent even when they hold identical words. Here the Spanish
            // and Portuguese slots are both "Triste", and editing one slot does not touch the
            // other.
            case GameData.EMOTICON_ID.basicsad:
                array = new string[]
                {
					"울음",
					"悲しい",
					"伤心",
					"傷心",
					"Sad",
					"Sad",
					"triste",
					"Triste",
					"грустный",
					"Traurig",
					"Triste",
					"Triste"
                };
                break;
            case GameData.EMOTICON_ID.basicangry:
                array = new string[]
                {
					"화남",
					"怒っている",
					"愤怒",
					"憤怒",
					"Angry",
					"Angry",
					"en colère",
					"Arrabbiato",
					"сердитый",
					"Wütend",
					"Enojado",
					"Com raiva"
                };
                break;
            case GameData.EMOTICON_ID.basictease:
                array = new string[]
                {
					"메롱",
					"からかう",
					"逗",
					"逗",
					"Tease",
					"Tease",
					"Taquiner",
					"Stuzzicare",
					"дразнить",
					"Necken",
					"Molestar",
					"Arreliar"
                };
                break;
            case GameData.EMOTICON_ID.basicnono:
                array = new string[]
                {
					"젤레절레",
					"いいえ",
					"不，不",
					"不，不",
					"No No",
					"No No",
					"Non Non",
					"No No",
					"нет нет",
					"Nein Nein",
					"No No",
					"Não Não"
                };
                break;
            // The three salesman-prefixed IDs (salesmanangry, salesmantired, salesmansunset) each
            // have their own array. Renaming the text of one leaves the other two unchanged.
            case GameData.EMOTICON_ID.salesmanangry:
                array = new string[]
                {
					"비지니스맨 분노",
					"ビジネスマン怒り",
					"愤怒的商人",
					"憤怒的商人",
					"Businessman Angry",
					"Businessman Angry",
					"Homme d'affaires en colère",
					"Uomo d'affari arrabbiato",
					"Бизнесмен сердит",
					"Geschäftsmann wütend",
					"Empresario enojado",
					"Homem de negócios irritado"
                };
                break;
            case GameData.EMOTICON_ID.rappergogo:
                array = new string[]
                {
					"고고 래퍼",
					"行く行くラッパー",
					"去吧说唱歌手",
					"去吧說唱歌手",
					"Go Go Rapper",
					"Go Go Rapper",
					"aller aller rappeur",
					"Vai Vai Cantante Rap",
					"идти идти рэппер",
					"Los Los Rapper",
					"ve a ir Rapero",
					"Vai Vai Rapper"
                };
                break;
            case GameData.EMOTICON_ID.boxermoment:
                array = new string[]
                {
					"복서 펀치",
					"ボクサーパンチ",
					"拳击手冲床",
					"拳擊手沖床",
					"Boxer Punch",
					"Boxer Punch",
					"Boxeur coup de poing",
					"Pugile Punch",
					"боксер пунш",
					"Boxer schlagen",
					"Boxer puñetazo",
					"Boxer Soco"
                };
                break;
            case GameData.EMOTICON_ID.bodybuilderboast:
                array = new string[]
                {
					"보디빌더 몸매자랑",
					"ボディービルダー自慢",
					"健美夸",
					"健美誇",
					"Bodybuilder Boast",
					"Bodybuilder Boast",
					"Bodybuilder Se vanter",
					"Bodybuilder Vanteria",
					"Культурист хвастовство",
					"Bodybuilder Prahlerei",
					"Culturista Alarde",
					"Fisiculturista Boast"
                };
                break;
            // In each case, slots 4 and 5 hold the same English text, so the two LanguageType
            // values mapping to those positions produce identical output.
            case GameData.EMOTICON_ID.bunnykiss:
                array = new string[]
                {
					"바니걸 키스",
					"バニーガールキッス",
					"兔女郎吻",
					"兔女郎吻",
					"Bunny Girl Kiss",
					"Bunny Girl Kiss",
					"Baiser de fille de lapin",
					"Bacio di Bunny Girl",
					"Поцелуй девушки-зайчика",
					"Kuss des Häschen-Mädchens",
					"El beso de Bunny Girl",
					"Beijo da menina de coelho"
                };
                break;
            case GameData.EMOTICON_ID.ballerinatears:
                array = new string[]
                {
					"발레리나 눈물",
					"バレリーナ涙",
					"芭蕾舞女演员泪",
					"芭蕾舞女演員淚",
					"Ballerina Tears",
					"Ballerina Tears",
					"Larmes de ballerine",
					"Le lacrime Ballerina",
					"Балерина Слезы",
					"Ballerina Tränen",
					"Lágrimas de bailarina",
					"Lágrimas de bailarina"
                };
                break;
            case GameData.EMOTICON_ID.billionaireboast:
                array = new string[]
                {
					"자랑하는 억만장자",
					"億万長者自慢",
					"亿万富翁夸",
					"億萬富翁誇",
					"Millionaire Boast",
					"Millionaire Boast",
					"Millionnaire Se vanter",
					"Milionario vanteria",
					"Миллионер хвастовство",
					"Millionär(in) Prahlerei",
					"Millonario Alarde",
					"Milionário Boast"
                };
                break;
            case GameData.EMOTICON_ID.cheerleaderhi:
                array = new string[]
                {
					"치어리더 인사",
					"チアリーダーこんにちは",
					"啦啦队长你好",
					"啦啦隊長你好",
					"Cheerleader Hello",
					"Cheerleader Hello",
					"Pom-pom girl Bonjour",
					"Cheerleader ciao",
					"Черлидер привет",
					"Cheerleader Hallo",
					"Porrista Hola",
					"Chefe de torcida Olá"
                };
                break;
            case GameData.EMOTICON_ID.draculasigh:
                array = new string[]
                {
					"드라큘라 한숨",
					"ドラキュラため息",
					"德古拉叹息",
					"德古拉嘆息",
					"Dracula Sigh",
					"Dracula Sigh",
					"Dracula soupir",
					"Dracula sospiro",
					"Дракула вздох",
					"Dracula seufzt",
					"Drácula suspiro",
					"Dracula Suspiro"
                };
                break;
            // The returned string is whatever sits at the chosen slot. Nothing checks that the
            // translations in one array describe the same thing, so edits to this table must be
            // reviewed slot by slot.
            case GameData.EMOTICON_ID.littlesnowmanmelt:
                array = new string[]
                {
					"녹아내린 눈사람",
					"チビ雪だるま溶かす",
					"一点雪人熔化",
					"一點雪人熔化",
					"Little Snowman melt",
					"Little Snowman melt",
					"Un petit bonhomme de neige fondre",
					"Un piccolo pupazzo di neve fusione",
					"даосский фея плавиться",
					"Taoist Fee Schmelze",
					"hada taoísta derretir",
					"fadas taoísta fundição"
                };
                break;
            case GameData.EMOTICON_ID.salesmantired:
                array = new string[]
                {
					"비지니스맨 잠",
					"ビジネスマン睡眠",
					"白领睡觉",
					"白領睡覺",
					"Businessman Sleep",
					"Businessman Sleep",
					"Homme d'affaires dormir",
					"Uomo d'affari dormire",
					"Бизнесмен спать",
					"Geschäftsmann Schlaf",
					"Hombre de negocios dormir",
					"Empresário dormir"
                };
                break;
            case GameData.EMOTICON_ID.zombiefly:
                array = new string[]
                {
					"좀비와 파리",
					"ゾンビハエ",
					"僵尸苍蝇",
					"殭屍家蝇",
					"Zombie and Fly",
					"Zombie and Fly",
					"Zombie mouche",
					"Zombie mosca",
					"Зомби муха",
					"Zombie Fliege",
					"Zombie mosca",
					"Zumbi mosca"
                };
                break;
            case GameData.EMOTICON_ID.salesmansunset:
                array = new string[]
                {
					"석양속 비지니스맨",
					"ビジネスマンの日没",
					"商人日落",
					"商人日落",
					"Businessman sunset",
					"Businessman sunset",
					"Coucher de soleil",
					"Tramonto uomo d'affari",
					"Деловой человек закат",
					"Geschäftsmann Sonnenuntergang",
					"Empresario puesta de sol",
					"Por do sol do empresário"
                };
                break;
            case GameData.EMOTICON_ID.boxereye:
                array = new string[]
                {
					"복서 눈빛",
					"ボクサーの目",
					"拳击手的眼睛",
					"拳擊手的眼睛",
					"Boxer eyes",
					"Boxer eyes",
					"Yeux Boxer",
					"Occhi del pugile",
					"боксер глаза",
					"Boxeraugen",
					"Ojos del boxeador",
					"Olhos boxer"
                };
                break;
            case GameData.EMOTICON_ID.tomboyangry:
                array = new string[]
                {
					"짜증난 말괄량이",
					"ホーデン怒り",
					"霍伊登生气",
					"霍伊登生氣",
					"hoyden angry",
					"hoyden angry",
					"hoyden en colère",
					"Tomboy fa schifo",
					"сорванец сердится",
					"Wildfang wütend",
					"marimacho enojado",
					"tomboy irritado"
                };
                break;
            case GameData.EMOTICON_ID.bunnysurprise:
                array = new string[]
                {
					"바니걸 놀람",
					"バニーガールは驚いた",
					"兔女郎惊讶",
					"兔女郎驚訝",
					"Bunny Girl surprised",
					"Bunny Girl surprised",
					"Bunny Girl a surpris",
					"Bunny Girl Surprise",
					"Bunny Girl удивлен",
					"Bunny Girl überrascht",
					"Bunny Girl sorprendida",
					"Menina de coelho surpresa"
                };
                break;
            // Names may contain spaces or several words, such as "Magician Trap Card", so any
            // caller laying them out must allow for multi-word text of varying length per
            // language.
            case GameData.EMOTICON_ID.magiciancard:
                array = new string[]
                {
					"마술사 함정카드",
					"魔術師罠カード",
					"魔术师陷阱卡",
					"魔術師陷阱卡",
					"Magician Trap Card",
					"Magician Trap Card",
					"Carte de piège de magicien",
					"Mago Trap Card",
					"Карта ловушки волшебника",
					"Zauberer Falle Karte",
					"Mago Trampa Tarjeta",
					"Mágico Armadilha Cartão"
                };
                break;
            case GameData.EMOTICON_ID.hulasmile:
                array = new string[]
                {
					"훌라댄서 웃음",
					"フラダンサー笑い",
					"草裙舞舞者笑",
					"草裙舞舞者笑",
					"Hula Dancer Laughs",
					"Hula Dancer Laughs",
					"Hula Dancer Rires",
					"Hula Dancer ride",
					"фокусник ловушка Карта",
					"Hula Tänzer Lacht",
					"Hula Bailarín Risas",
					"Hula Dançarino Risos"
                };
                break;
            case GameData.EMOTICON_ID.saleswomantears:
                array = new string[]
                {
					"비서눈물",
					"秘書の涙",
					"秘书的眼泪",
					"秘書的眼淚",
					"Secretary's tears",
					"Secretary's tears",
					"Les larmes de secrétaire",
					"Lacrime del segretario",
					"Слезы секретаря",
					"Sekretärin Tränen",
					"Las lágrimas de secretaria",
					"Lágrimas do secretário"
                };
                break;
            case GameData.EMOTICON_ID.frankensteinscrew:
                array = new string[]
                {
					"나사 빠진 프랑켄슈타인",
					"ネジのないフランケンシュタイン",
					"免螺丝科学怪人",
					"免螺絲科學怪人",
					"Screwless Frankenstein",
					"Screwless Frankenstein",
					"Sans vis Frankenstein",
					"senza viti Frankenstein",
					"Винт Меньше Франкенштейн",
					"Schraube Weniger Frankenstein",
					"Tornillo Menos Frankenstein",
					"Parafuso Menos Frankenstein"
                };
                break;
            case GameData.EMOTICON_ID.devilsmile:
                array = new string[]
                {
					"꼬마악마 웃음",
					"小悪魔の笑い",
					"小恶魔笑",
					"小惡魔笑",
					"Little Devil Laughs",
					"Little Devil Laughs",
					"Rires du petit diable",
					"Little Devil ride",
					"Чертенок Смеётся",
					"Kleiner Teufel lacht",
					"Poco diablo se ríe",
					"Little Devil ri"
                };
                break;
            // The displayed text comes only from this array, not from the enum member's spelling.
            // Here the identifier reads sheriffbashfu while the text describes the sheriff's eyes,
            // so callers should not build display names from enum identifiers.
            case GameData.EMOTICON_ID.sheriffbashfu:
                array = new string[]
                {
					"보안관 눈빛",
					"シェリフの目",
					"警长的眼睛",
					"警長的眼睛",
					"Sheriff's eyes",
					"Sheriff's eyes",
					"Les yeux du shérif",
					"Gli occhi di Sheriff",
					"Глаза шерифа",
					"Sheriffs Augen",
					"Ojos del sheriff",
					"Olhos do xerife"
                };
                break;
            // Some slots keep the English word, as French "Cupid Sulk" does here. Such entries are
            // still returned as-is with no fallback logic, so a missing translation must be filled
            // directly in the array.
            case GameData.EMOTICON_ID.cupidsulk:
                array = new string[]
                {
					"큐피드 삐짐",
					"キューピッド 拗ねます",
					"丘比特苏尔克",
					"丘比特蘇爾克",
					"Cupid Sulk",
					"Cupid Sulk",
					"Cupid Sulk",
					"Cupido Sulk",
					"Купидон Дуться",
					"Cupido Schmollen",
					"Cupido Estar mohíno",
					"cupido Sulk"
                };
                break;
            case GameData.EMOTICON_ID.bearangry:
                array = new string[]
                {
					"곰인형 분노",
					"テディベアの怒り",
					"泰迪熊愤怒",
					"泰迪熊憤怒",
					"Teddy bear anger",
					"Teddy bear anger",
					"La colère des ours en peluche",
					"Teddy bear rabbia",
					"Гнев Тедди",
					"Teddybär Zorn",
					"oso de peluche enfado",
					"urso Teddy raiva"
                };
                // Every case ends in break with the array assigned, so control always reaches the
                // single return below. That shared return is the only place the language index is
                // applied.
                break;
        }
        // Convert.ToInt32 turns the enum into its underlying integer. Values 0 to 11 select a
        // slot, while a negative value or 12 and above throws IndexOutOfRangeException. Example:
        // basicangry with LanguageType converting to 9 returns "Wütend".
        return array[Convert.ToInt32(LanguageType)];
    }

}
