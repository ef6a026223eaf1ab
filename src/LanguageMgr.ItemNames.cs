/*
 * Looks up the display name of a game item in the language currently set on the manager. Each
 * method switches on an enum value and builds an array of twelve translations for it. It then
 * converts the LanguageType member to an int and uses that as the index into the array, so array
 * position and language number must line up in every case. getItemName and getItemLockName cover
 * the same GameData.ITEM_ID values, and the lock variant swaps the owner part of some names for a
 * question-mark placeholder. getPetExpItemName does the same job for GameData.PET_EXP_ITEM_ID.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Language manager
/// </summary>
public partial class LanguageMgr : Singleton<LanguageMgr>
{
    /// <summary>
    /// Gets the item name.
    /// </summary>
    /// <returns>The item name.</returns>
    /// <param name="itemID">Item I.</param>
    public string getItemName(GameData.ITEM_ID itemID)
    {
        // Starts as an empty array so the variable is assigned on every path. If the switch has no
        // case for itemID, this empty array survives to the final lookup. Indexing it then throws
        // IndexOutOfRangeException rather than returning a blank or default name.
        string[] name = new string[] { };
        // Twenty-five ITEM_ID values have a case here, and none of them falls through. Each case
        // replaces the whole array, so only the matched case decides the result. Adding a new item
        // means adding a case with all twelve translations in the same positional order, or the
        // lookup can return the wrong language or throw.
        switch (itemID)
        {
            // Positions run from Korean at index 0 to Portuguese at index 11, with identical
            // English text at both index 4 and index 5. If LanguageType converts to 4, this case
            // returns "Fishing Bait of the Fisher". If it converts to 0, it returns the Korean
            // entry at the start of the array.
            case GameData.ITEM_ID.EARTHWORM://Fishing Bait of the Fisher
                name = new string[] { "낚시꾼의 지렁이", "釣り人のミミズ", "垂钓人的蚯蚓", "垂釣者的蚯蚓",
                    "Fishing Bait of the Fisher", "Fishing Bait of the Fisher", "Appât du pêcheur",
                    "Esca da Pesca del Pescatore", "Наживка рыбака", "Angelköder des Fischers",
                    "Cebo del pescador", "Isco para a Pesca do Pescador"};
                break;
            // Index 6 is the French entry, so a language value of 6 gives "Gants d’or du boxeur".
            // A value of 8 gives the Russian entry.
            case GameData.ITEM_ID.GLOVE://Golden Gloves of the Golden Boxer
                name = new string[] { "복서의 황금 글러브", "ゴールデンボクサーのゴールデングローブ", "黄金拳击手的黄金拳击手套", "黃金拳擊手的黃金手套",
                    "Golden Gloves of the Golden Boxer", "Golden Gloves of the Golden Boxer", "Gants d’or du boxeur",
                    "Guantone Dorato del Pugile Dorato", "Золотые перчатки Золотой боксер", "Goldene Handschuhe des Goldener Boxer",
                    "Guantes dorados del Boxeador dorado", "Luvas de Ouro do Pugilista de Ouro"};
                break;
            // This case has no trailing English label, unlike some others. Its English name is
            // still at indices 4 and 5, which are shared by both English slots.
            case GameData.ITEM_ID.JOYSTICK:
                name = new string[] { "아케이드 타워의 조이스틱", "アーケードタワーのジョイスティック", "街机游戏塔的操纵杆", "街機遊戲塔的操縱桿",
                    "Arcade Tower Joystick", "Arcade Tower Joystick", "Joystick du tour d'arcade",
                    "Joystick Arcade Torre", "Джойстик аркадной башни", "Arcade-Turm-Joystick",
                    "Joystick de Torre Arcade", "Joystick da Torre da Arcada"};
                break;
            case GameData.ITEM_ID.LUXURYWATCH:
                name = new string[] { "비지니스맨의 고급시계", "ビジネスマンの高級時計", "商务人士的高级手表", "商務人士的高級手錶",
                    "Businessman's Rolex Watch", "Businessman's Rolex Watch", "Rolex de businessman",
                    "Orologio Rolex dell'Uomo d'Affari", "Часы Rolex бизнесмена", "Rolex des Geschäftsmanns",
                    "Reloj Rolex de hombre de negocios", "Relógio Rolex do Homem de Negócios"};
                break;
            // These twelve entries are split across lines differently from most cases: five on the
            // second line and three on the third. Count the entries rather than the lines when
            // checking that each language position lines up.
            case GameData.ITEM_ID.MOUSE://Pro Gamer's Mouse
                name = new string[] { "프로게이머의 마우스", "プロゲーマーのマウス", "职业玩家的鼠标", "專業玩家的鼠標",
                    "Pro Gamer's Mouse", "Pro Gamer's Mouse", "Souris de pro gamer", "Mouse della Giocatrice Pro", "Мышь Профессиональный игрок",
                    "Maus einer Pro-Gamer", "Ratón de jugona profesional", "Rato da Jogadora Profissional"};
                break;
            case GameData.ITEM_ID.PIRI:
                name = new string[] { "검객의 피리", "サムライの笛", "剑客的笛子", "劍客的笛子",
                    "Flute of the Sworded Killer", "Flute of the Sworded Killer", "Flûte du guerrier",
                    "Flauto del Killer Spadaccino", "Флейта убийцы с мечом", "Flöte des Killers mit Schwert",
                    "Flauta del espadachín asesino", "Flauta do Assassino com Espada"};
                break;
            case GameData.ITEM_ID.POTION:
                name = new string[] { "마녀의 이상한 물약", "魔女の怪しい薬", "魔女的离奇药水", "魔女的奇怪藥水",
                    "Strange Potion of the Witch", "Strange Potion of the Witch", "Potion de sorcière",
                    "Strana Pozione della Strega", "Странное Ведьма зелье", "Seltsamer Hexentrank",
                    "Poción de bruja extraña", "Poção Estranha da Bruxa"};
                break;
            // A language value of 9 selects the German entry "Sheriff-Revolver". A value of 3
            // selects the Traditional Chinese name at the fourth position.
            case GameData.ITEM_ID.REVOLVER://Sheriff's Revolver
                name = new string[] { "보안관의 리볼버", "保安官のリボルバー", "保安的左轮手枪", "保安官的左輪手槍",
                    "Sheriff's Revolver", "Sheriff's Revolver", "Revolver du shérif", "Revolver dello Sceriffo",
                    "Револьвер шерифа", "Sheriff-Revolver", "Revolver del Sheriff", "Revólver do Xerife"};
                break;
            case GameData.ITEM_ID.SOCCERBALL:
                name = new string[] { "축구선수의 축구공", "サッカー選手のサッカーボール", "足球运动员的足球", "足球選手的足球",
                    "Soccer Ball of the Soccer Star", "Soccer Ball of the Soccer Star", "Ballon du joueur de foot",
                    "Pallone del Calciatore", "Футбольный мяч футболиста", "Fußball des Fußballspielers",
                    "Pelota de fútbol del jugador de fútbol", "Bola do Jogador de Futebol"};
                break;
            case GameData.ITEM_ID.TELESCOPE:
                name = new string[] { "탐험가의 망원경", "冒険家の望遠鏡", "探险家的望远镜", "探險家的望遠鏡",
                    "Explorer's Binoculars", "Explorer's Binoculars", "Lunette d'explorateur",
                    "Binocolo dell'Esploratore", "Бинокль исследователя", "Fernrohr der Entdeckerp",
                    "Prismáticos de exploradora", "Binóculos da Exploradora"};
                break;
            case GameData.ITEM_ID.GLASSSHOES://Glass Shoes of the Princess
                name = new string[] { "공주의 유리구두", "お姫様のガラスの靴", "公主的玻璃鞋", "公主的玻璃鞋",
                    "Glass Shoes of the Princess", "Glass Shoes of the Princess", "Pantoufles de verre de la princesse",
                    "Scarpette di Cristallo della Principessa", "Стеклянные туфли принцессы", "Glasschuh der Prinzessin",
                    "Zapatos de cristal de la princesa", "Sapatos de Vidro da Princesa"};
                break;
            // The French entry at index 6 contains a double space inside the string. Any
            // comparison or lookup elsewhere that matches on this exact text has to include that
            // space.
            case GameData.ITEM_ID.HANDFAN:
                name = new string[] { "쿵푸걸의 부채", "カンフーガールの扇子", "功夫女郎的扇子", "功夫少女的扇子",
                    "Kung Fu Girl Fan", "Kung Fu Girl Fan", "Eventail de la  Fille Kung fu","Ventaglio della Ragazza Kung Fu",
                    "Веер мастера Кунгфуистка", "Fächer einer Kung-Fu-Girl", "Fan de chica Kung Fu", "Fã das Garota do Kung fu"};
                break;
            case GameData.ITEM_ID.TEETH:
                name = new string[] { "좀비의 썩은이빨", "ゾンビの腐り落ちた歯", "僵尸的烂牙", "僵屍的混合牙齒",
                    "Decayed Zombie Teeth", "Decayed Zombie Teeth", "Dent gâtée de zombie","Denti Putrefatti dello Zombie",
                    "Гниющий зуб зомби", "Vermoderte Zombie zähne", "Diente caído de zombi", "Dentes de Zumbi Estragados"};
                break;
            case GameData.ITEM_ID.TIARA:
                name = new string[] { "발레리나의 티아라", "バレリーナのティアラ", "芭蕾舞女者的头冠", "芭蕾女舞者的王冠",
                    "Ballerina's Tiara", "Ballerina's Tiara", "Tiare de ballerine",
                    "Tiara della Ballerina", "Диадема Балерина", "Tiara der Ballerina",
                    "Tiara de bailarina", "Tiara da bailarina"};
                break;
            case GameData.ITEM_ID.VOODOODOLL://Shaman's Voodoo Doll
                name = new string[] { "주술사의 저주인형", "呪術師の呪い人形", "巫师的诅咒娃娃", "巫師的詛咒娃娃",
                    "Shaman's Voodoo Doll", "Shaman's Voodoo Doll", "Poupée vaudou du chamane",
                    "Bambola Voodoo della Sciamana", "Шаманская кукла вуду", "Voodoopuppe der Schamanin",
                    "Muñeca de vudú chamánica", "Boneca de Vudu da Xamã"};
                break;
            case GameData.ITEM_ID.BLOODJUICE:
                name = new string[] { "드라큘라의 혈액 주스", "ドラキュラのブラッドジュース", "德古拉的血液果汁", "吸血鬼德古拉的鮮血果汁",
                    "Dracula's Blood Juice", "Dracula's Blood Juice", "Boisson au sang du Dracula", "Succo di Sangue del Dracula",
                    "Кровавый сок Дракула", "Dracula blutsaft", "Zumo sangriento del Drácula", "Suco de Sangue do Drácula"};
                break;
            // Every position holds its own translation, so no language slot here falls back to
            // another language's text.
            case GameData.ITEM_ID.COMPANIONDOG:
                name = new string[] { "우주인의 애완견", "宇宙人のペット", "太空人的宠物狗", "太空人的寵物犬",
                    "Astronaut's Pet", "Astronaut's Pet", "Animal de compagnie de l'astronaute",
                    "Cucciolo dell'Astronauta", "Космонавт зверюшка", "Haustier des Astronaut",
                    "Mascota del Astronauta", "Animal de Estimação Astronauta"};
                break;
            case GameData.ITEM_ID.JUGGLING:
                name = new string[] { "저글러의 저글링", "ジャグラーのジャグリング", "杂耍者的杂耍", "雜耍者的雜耍",
                    "Juggler's Juggling", "Juggler's Juggling", "Quilles de jongleur",
                    "Attrezzi del Giocoliere", "Жонглерские принадлежности", "Jonglieren des Jongleurs",
                    "Malabares de malabarista", "Malabarismo do Malabarista"};
                break;
            case GameData.ITEM_ID.CAMOUFLAGECREAM:
                name = new string[] { "특수부대원의 위장크림", "特殊部隊の偽装クリーム", "特种部队成员的伪装霜", "特種部隊士兵的偽裝霜",
                    "Special Forces Soldier Camo Cream", "Special Forces Soldier Camo Cream", "Camouflage de Soldat des forces spéciales",
                    "Crema Mimetica dei Soldato delle forze speciali", "Камуфляжная мазь Спецназовец", "Camouflagecreme des Soldat einer Spezialeinheit",
                    "Maquillaje de camuflaje de Soldado de fuerzas", "Creme de Camuflagem do Soldado das Forças"};
                break;
            case GameData.ITEM_ID.MONKEY:
                name = new string[] { "해적의 원숭이", "海賊の猿", "海盗的猴子", "海盜的猴子",
                    "Pirate Monkey", "Pirate Monkey", "Singe de pirate", "Scimmia del Pirata", "Обезьянка пирата",
                    "Piratenaffe", "Mono pirata", "Macaco Pirata"};
                break;
            // Index 10 holds the Spanish name "Nudillos de luchador callejero". A language value
            // of 11 moves one position on to the Portuguese entry.
            case GameData.ITEM_ID.KNUCKLE://Knuckles of the Street Fighter
                name = new string[] { "스트리트 파이터의 너클", "ストリートファイターのナックル", "快打旋风的指节环", "快打旋風的指關節",
                    "Knuckles of the Street Fighter", "Knuckles of the Street Fighter", "Poing américain du street fighter",
                    "Tirapugni del Guerriero della Strada", "Кастет уличного бойца", "Schlagring der Straßenkämpfer",
                    "Nudillos de luchador callejero", "Nós dos Dedos do Lutador de Rua"};
                break;
            case GameData.ITEM_ID.SWORD:
                name = new string[] { "검도 선수의 진검", "剣道選手の真剣", "剑道运动员的真剑", "劍道選手的真劍",
                    "Kendo player's Rapier", "Kendo player's Rapier", "Lame de kendo",
                    "Spada del Lottatore di Kendo", "Рапира мастера Кендо", "Degen des Kendo-Spielers",
                    "Espada de luchador de kendo", "Floreste do lutador de Kendo"};
                break;
            case GameData.ITEM_ID.HELMET:
                name = new string[] { "소녀 피자배달부의 헬멧", "ピザ配達少女のヘルメット", "比萨饼少女派送员的头盔", "宅配披薩少女的安全帽",
                    "Pizza Delivery Girl's Helmet", "Pizza Delivery Girl's Helmet", "Casque de la livreuse de pizzas",
                    "Caschetto della Ragazza delle Consegne delle Pizze", "Шлем разносчицы пиццы", "Helm der Pizzalieferantin",
                    "Casco de repartidora de pizzas", "Capacete da Entregadora de Pizzas"};
                break;
            case GameData.ITEM_ID.DISGUISEKIT:
                name = new string[] { "비밀요원의 분장 도구", "秘密要員の変装道具", "秘密特工的伪装工具", "秘密要員的化妝工具",
                    "Disguise Kit of the Secret Agent", "Disguise Kit of the Secret Agent", "Kit de déguisement d'agent secret",
                    "Kit di Travestimento dell'Agente Segreto", "Маскировочный набор секретного агента", "Verkleidungsset des Geheimagent",
                    "Kit de disfraz del agente secreto", "Kit de Disfarce do Agente Secreto"};
                break;
            // This is the last case. An ITEM_ID value added to the enum later gets no name from
            // this method until a case is written here.
            case GameData.ITEM_ID.BANKROLL:
                name = new string[] { "럭셔리 래퍼의 돈다발", "お洒落ラッパーの札束", "奢华说唱歌手的钱沓子", "奢侈的說唱藝人的一綑錢",
                    "Luxurious Rapper's Stack of Money", "Luxurious Rapper's Stack of Money", "Pile d'argent de Rappeur blingbling",
                    "Mazzetta di Banconote del Rapper lussurioso", "Пачка денег Стильный рэпер", "Geldstapel des Luxus-Rapper",
                    "Montón de dinero del Rapero de lujo", "Pilha de Dinheiro do Rapper luxuoso"};
                break;
        }

        // Convert.ToInt32 turns LanguageType into a zero-based position. Values 0 to 11 select an
        // entry. A negative value, a value of 12 or more, or an unmatched itemID that left the
        // array empty throws IndexOutOfRangeException. Each call builds a fresh array, so callers
        // can't change the stored names through the result.
        return name[System.Convert.ToInt32(LanguageType)];
    }

    /// <summary>
    /// Gets the item lock name.
    /// </summary>
    /// <returns>The item lock name.</returns>
    /// <param name="itemID">Item I.</param>
    public string getItemLockName(GameData.ITEM_ID itemID)
    {
        // As in getItemName, this empty array is what stays when itemID has no case. Indexing it
        // at the end then throws.
        string[] name = new string[] { };

        // Each case here matches the ITEM_ID values and their order in getItemName. For eight
        // items (EARTHWORM, GLOVE, JOYSTICK, MOUSE, SOCCERBALL, JUGGLING, KNUCKLE, HELMET) the
        // owner part of the name becomes "???". The other seventeen return exactly the same text
        // as getItemName.
        switch (itemID)
        {
            // Only the owner is hidden, and the object noun stays visible. With a language value
            // of 4, the result is "Fishing Bait of the ???" instead of the full name from
            // getItemName. The "???" sits where the grammar of each language puts the owner, so it
            // moves position from one translation to the next.
            case GameData.ITEM_ID.EARTHWORM:
                name = new string[] { "???의 지렁이", "???のミミズ", "???的蚯蚓", "???的蚯蚓",
                    "Fishing Bait of the ???", "Fishing Bait of the ???", "Appât du ???",
                    "Esca da Pesca del ???", "Наживка ???", "Angelköder des ???",
                    "Cebo del ???", "Isco para a Pesca do ???"};
                break;
            case GameData.ITEM_ID.GLOVE:
                name = new string[] { "???의 황금 글러브", "???のゴールデングローブ", "???的黄金拳击手套", "???的黃金手套",
                    "Golden Gloves of the ???", "Golden Gloves of the ???", "Gants ???",
                    "Guantone Dorato del ???", "Золотые перчатки ???", "Guantone Dorato del ???",
                    "Guantes dorados del ???", "Luvas de Ouro do ???"};
                break;
            // In English the placeholder comes before the noun ("??? Joystick"), while the Korean
            // and Japanese entries add the possessive marker after "???". Each translation keeps
            // its own word order around the placeholder.
            case GameData.ITEM_ID.JOYSTICK:
                name = new string[] { "???의 조이스틱", "???のジョイスティック", "???的操纵杆", "???的操縱桿",
                    "??? Joystick", "??? Joystick", "Joystick du ???",
                    "Joystick ???", "Джойстик ???", "??? Joystick",
                    "Joystick ???", "Joystick da ???"};
                break;
            // This case returns the full unmasked name, the same array as the LUXURYWATCH case in
            // getItemName. So a locked LUXURYWATCH shows its real name. Changing one copy of these
            // strings without the other makes the locked and unlocked names differ.
            case GameData.ITEM_ID.LUXURYWATCH:
                name = new string[] { "비지니스맨의 고급시계", "ビジネスマンの高級時計", "商务人士的高级手表", "商務人士的高級手錶",
                    "Businessman's Rolex Watch", "Businessman's Rolex Watch", "Rolex de businessman",
                    "Orologio Rolex dell'Uomo d'Affari", "Часы Rolex бизнесмена", "Rolex des Geschäftsmanns",
                    "Reloj Rolex de hombre de negocios", "Relógio Rolex do Homem de Negócios"};
                break;
            // A language value of 5 returns "???'s Mouse", the same as value 4, since both English
            // slots hold the same placeholder text.
            case GameData.ITEM_ID.MOUSE:
                name = new string[] { "???의 마우스", "???のマウス", "???的鼠标", "???的鼠標",
                    "???'s Mouse", "???'s Mouse", "Souris de ???",
                    "Mouse della ???", "Мышь ???", "Maus einer ???",
                    "Ratón de ???", "Rato da ???"};
                break;
            case GameData.ITEM_ID.PIRI:
                name = new string[] { "검객의 피리", "サムライの笛", "剑客的笛子", "劍客的笛子",
                    "Flute of the Sworded Killer", "Flute of the Sworded Killer", "Flûte du guerrier",
                    "Flauto del Killer Spadaccino", "Флейта убийцы с мечом", "Flöte des Killers mit Schwert",
                    "Flauta del espadachín asesino", "Flauta do Assassino com Espada"};
                break;
            case GameData.ITEM_ID.POTION:
                name = new string[] { "마녀의 이상한 물약", "魔女の怪しい薬", "魔女的离奇药水", "魔女的奇怪藥水",
                    "Strange Potion of the Witch", "Strange Potion of the Witch", "Potion de sorcière",
                    "Strana Pozione della Strega", "Странное Ведьма зелье", "Seltsamer Hexentrank",
                    "Poción de bruja extraña", "Poção Estranha da Bruxa"};
                break;
            case GameData.ITEM_ID.REVOLVER:
                name = new string[] { "보안관의 리볼버", "保安官のリボルバー", "保安的左轮手枪", "保安官的左輪手槍",
                    "Sheriff's Revolver", "Sheriff's Revolver", "Revolver du shérif", "Revolver dello Sceriffo",
                    "Револьвер шерифа", "Sheriff-Revolver", "Revolver del Sheriff", "Revólver do Xerife"};
                break;
            // Masked like EARTHWORM. A language value of 7 gives "Pallone del ???", the Italian
            // name with its owner hidden.
            case GameData.ITEM_ID.SOCCERBALL:
                name = new string[] { "???의 축구공", "???のサッカーボール", "???的足球", "???的足球",
                    "Soccer Ball of the ???", "Soccer Ball of the ???", "Ballon du ???",
                    "Pallone del ???", "Футбольный мяч ???", "Fußball des ???",
                    "Pelota de fútbol del ???", "Bola do ???"};
                break;
            case GameData.ITEM_ID.TELESCOPE:
                name = new string[] { "탐험가의 망원경", "冒険家の望遠鏡", "探险家的望远镜", "探險家的望遠鏡",
                    "Explorer's Binoculars", "Explorer's Binoculars", "Lunette d'explorateur",
                    "Binocolo dell'Esploratore", "Бинокль исследователя", "Fernrohr der Entdeckerp",
                    "Prismáticos de exploradora", "Binóculos da Exploradora"};
                break;
            case GameData.ITEM_ID.GLASSSHOES:
                name = new string[] { "공주의 유리구두", "お姫様のガラスの靴", "公主的玻璃鞋", "公主的玻璃鞋",
                    "Glass Shoes of the Princess", "Glass Shoes of the Princess", "Pantoufles de verre de la princesse",
                    "Scarpette di Cristallo della Principessa", "Стеклянные туфли принцессы", "Glasschuh der Prinzessin",
                    "Zapatos de cristal de la princesa", "Sapatos de Vidro da Princesa"};
                break;
            case GameData.ITEM_ID.HANDFAN:
                name = new string[] { "쿵푸걸의 부채", "カンフーガールの扇子", "功夫女郎的扇子", "功夫少女的扇子",
                    "Kung Fu Girl Fan", "Kung Fu Girl Fan", "Eventail de la  Fille Kung fu",
                    "Ventaglio della Ragazza Kung Fu", "Веер мастера Кунгфуистка", "Fächer einer Kung-Fu-Girl",
                    "Fan de chica Kung Fu", "Fã das Garota do Kung fu"};
                break;
            case GameData.ITEM_ID.TEETH:
                name = new string[] { "좀비의 썩은이빨", "ゾンビの腐り落ちた歯", "僵尸的烂牙", "僵屍的混合牙齒",
                    "Decayed Zombie Teeth", "Decayed Zombie Teeth", "Dent gâtée de zombie","Denti Putrefatti dello Zombie",
                    "Гниющий зуб зомби", "Vermoderte Zombie zähne", "Diente caído de zombi", "Dentes de Zumbi Estragados"};
                break;
            case GameData.ITEM_ID.TIARA:
                name = new string[] { "발레리나의 티아라", "バレリーナのティアラ", "芭蕾舞女者的头冠", "芭蕾女舞者的王冠",
                    "Ballerina's Tiara", "Ballerina's Tiara", "Tiare de ballerine",
                    "Tiara della Ballerina", "Диадема Балерина", "Tiara der Ballerina",
                    "Tiara de bailarina", "Tiara da bailarina"};
                break;
            case GameData.ITEM_ID.VOODOODOLL:
                name = new string[] { "주술사의 저주인형", "呪術師の呪い人形", "巫师的诅咒娃娃", "巫師的詛咒娃娃",
                    "Shaman's Voodoo Doll", "Shaman's Voodoo Doll", "Poupée vaudou du chamane",
                    "Bambola Voodoo della Sciamana", "Шаманская кукла вуду", "Voodoopuppe der Schamanin",
                    "Muñeca de vudú chamánica", "Boneca de Vudu da Xamã"};
                break;
            case GameData.ITEM_ID.BLOODJUICE:
                name = new string[] { "드라큘라의 혈액 주스", "ドラキュラのブラッドジュース", "德古拉的血液果汁", "吸血鬼德古拉的鮮血果汁",
                    "Dracula's Blood Juice", "Dracula's Blood Juice", "Boisson au sang du Dracula", "Succo di Sangue del Dracula",
                    "Кровавый сок Дракула", "Dracula blutsaft", "Zumo sangriento del Drácula", "Suco de Sangue do Drácula"};
                break;
            case GameData.ITEM_ID.COMPANIONDOG:
                name = new string[] { "우주인의 애완견", "宇宙人のペット", "太空人的宠物狗", "太空人的寵物犬",
                    "Astronaut's Pet", "Astronaut's Pet", "Animal de compagnie de l'astronaute",
                    "Cucciolo dell'Astronauta", "Космонавт зверюшка", "Haustier des Astronaut",
                    "Mascota del Astronauta", "Animal de Estimação Astronauta"};
                break;
            // Masked. The Russian entry at index 8, "??? принадлежности", puts the placeholder
            // first and keeps only the noun.
            case GameData.ITEM_ID.JUGGLING:
                name = new string[] { "???의 저글링", "???のジャグリング", "???的杂耍", "???的雜耍",
                    "???'s Juggling", "???'s Juggling", "Quilles de ???",
                    "Attrezzi del ???", "??? принадлежности", "Jonglieren des ???",
                    "Malabares de ???", "Malabarismo do ???"};
                break;
            case GameData.ITEM_ID.CAMOUFLAGECREAM:
                name = new string[] { "특수부대원의 위장크림", "特殊部隊の偽装クリーム", "特种部队成员的伪装霜", "特種部隊士兵的偽裝霜",
                    "Special Forces Soldier Camo Cream", "Special Forces Soldier Camo Cream", "Camouflage de Soldat des forces spéciales",
                    "Crema Mimetica dei Soldato delle forze speciali", "Камуфляжная мазь Спецназовец", "Camouflagecreme des Soldat einer Spezialeinheit",
                    "Maquillaje de camuflaje de Soldado de fuerzas", "Creme de Camuflagem do Soldado das Forças"};
                break;
            case GameData.ITEM_ID.MONKEY:
                name = new string[] { "해적의 원숭이", "海賊の猿", "海盗的猴子", "海盜的猴子",
                    "Pirate Monkey", "Pirate Monkey", "Singe de pirate", "Scimmia del Pirata", "Обезьянка пирата",
                    "Piratenaffe", "Mono pirata", "Macaco Pirata"};
                break;
            // Masked. A language value of 9 gives "Schlagring der ???", and a value of 0 gives the
            // Korean entry with "???" in front of the possessive marker.
            case GameData.ITEM_ID.KNUCKLE:
                name = new string[] { "???의 너클", "???のナックル", "???的指节环", "???的指關節",
                    "Knuckles of the ???", "Knuckles of the ???", "Poing américain du ???",
                    "Tirapugni del ???", "Кастет ???", "Schlagring der ???",
                    "Nudillos de ???", "Nós dos Dedos do ???"};
                break;
            case GameData.ITEM_ID.SWORD:
                name = new string[] { "검도 선수의 진검", "剣道選手の真剣", "剑道运动员的真剑", "劍道選手的真劍",
                    "Kendo player's Rapier", "Kendo player's Rapier", "Lame de kendo",
                    "Spada del Lottatore di Kendo", "Рапира мастера Кендо", "Degen des Kendo-Spielers",
                    "Espada de luchador de kendo", "Floreste do lutador de Kendo"};
                break;
            // Masked. A language value of 4 gives "???'s Helmet", while getItemName returns the
            // full helmet name for the same language.
            case GameData.ITEM_ID.HELMET:
                name = new string[] { "???의 헬멧", "???のヘルメット", "???的头盔", "???的安全帽",
                    "???'s Helmet", "???'s Helmet", "Casque de la ???",
                    "Caschetto della ???", "Шлем ???", "Helm der ???",
                    "Casco de ???", "Capacete da ???"};
                break;
            case GameData.ITEM_ID.DISGUISEKIT:
                name = new string[] { "비밀요원의 분장 도구", "秘密要員の変装道具", "秘密特工的伪装工具", "秘密要員的化妝工具",
                    "Disguise Kit of the Secret Agent", "Disguise Kit of the Secret Agent", "Kit de déguisement d'agent secret",
                    "Kit di Travestimento dell'Agente Segreto", "Маскировочный набор секретного агента", "Verkleidungsset des Geheimagent",
                    "Kit de disfraz del agente secreto", "Kit de Disfarce do Agente Secreto"};
                break;
            // This is the last case, and it's unmasked. Its strings duplicate the BANKROLL entry
            // in getItemName, so the two need to be edited together.
            case GameData.ITEM_ID.BANKROLL:
                name = new string[] { "럭셔리 래퍼의 돈다발", "お洒落ラッパーの札束", "奢华说唱歌手的钱沓子", "奢侈的說唱藝人的一綑錢",
                    "Luxurious Rapper's Stack of Money", "Luxurious Rapper's Stack of Money", "Pile d'argent de Rappeur blingbling",
                    "Mazzetta di Banconote del Rapper lussurioso", "Пачка денег Стильный рэпер", "Geldstapel des Luxus-Rapper",
                    "Montón de dinero del Rapero de lujo", "Pilha de Dinheiro do Rapper luxuoso"};
                break;
        }

        // This uses the same index rule as getItemName. The value of LanguageType is read at call
        // time, so a lock name fetched before a language switch keeps the old language.
        return name[System.Convert.ToInt32(LanguageType)];
    }

    // -----------------------------------------------------------------------------------
    /// <summary>
    /// Pet exp item ID to string.
    /// </summary>
    /// <returns>The exp item I.</returns>
    /// <param name="petExpItemID">Pet exp item I.</param>
    public string getPetExpItemName(GameData.PET_EXP_ITEM_ID petExpItemID)
    {
        // This array is left empty when petExpItemID has no case, and the final lookup then
        // throws. The method doesn't fall back to a default name.
        string[] name = new string[] { };

        // Ten PET_EXP_ITEM_ID values have cases, each with a twelve-entry array of translations.
        // Most entries put an owner or role before the item, separated by a comma, as in "Santa
        // Claus, Sled".
        switch (petExpItemID)
        {
            // With a language value of 4 or 5, the result is "Caveman, Dinosaur egg". The Korean
            // entry at index 0 instead uses a possessive form without a comma.
            case GameData.PET_EXP_ITEM_ID.DINOSAUREGG://Caveman, Dinosaur egg
                name = new string[] { "원시인의 공룡알", "原始人, 恐竜の卵", "原始人, 恐龙蛋", "洞穴人, 恐龍蛋",
                    "Caveman, Dinosaur egg", "Caveman, Dinosaur egg", "Homem das cavernas, Oeuf de dinosaure",
                    "Homme des cavernes, Uovo di dinosauro", "Пещерный человек, Динозавр яйцо",
                    "Cavernicolo,  Dinosaurier-Ei", "Höhlenmensch, Huevo de dinosaurio",
                    "Cavernícola, Ovo de dinossauro"};
                break;
            case GameData.PET_EXP_ITEM_ID.SLED:
                name = new string[] { "산타클로스의 썰매", "サンタクロース, そり", "圣诞老人, 雪橇", "聖誕老人, 雪橇",
                    "Santa Claus, Sled", "Santa Claus, Sled", "Père Noël, Traîneau",
                    "Babbo natale, Slitta", "Санта-Клаус, Сани", "Weihnachtsmann, Schlitten",
                    "Santa Claus, Trineo", "Papai Noel, Trenó"};
                break;
            case GameData.PET_EXP_ITEM_ID.BASEBALLS://Catcher, Baseballs
                name = new string[] { "포수의 싸인볼", "捕手, 野球のボール", "捕手, 棒球球", "捕手, 棒球球",
                    "Catcher, Baseballs", "Catcher, Baseballs", "Receveur, Balle de baseball",
                    "Ricevitore, Palla da baseball", "Кэтчер, Бейсбольный мяч", "Catcher, Baseball",
                    "Receptor, Pelota de béisbol", "Receptor, Bola de beisebol"};
                break;
            case GameData.PET_EXP_ITEM_ID.TREELIFE://Fairy, Tree of life
                name = new string[] { "요정의 생명나무", "妖精, 生命の樹", "精灵, 生命之树", "精靈, 生命之樹",
                    "Fairy, Tree of life", "Fairy, Tree of life", "Fée, Arbre de vie",
                    "Fata, L'albero della vita", "Фея, Древо жизни", "Fee, Baum des Lebens",
                    "Hada, Árbol de la vida", "Fada, Árvore da Vida"};
                break;
            case GameData.PET_EXP_ITEM_ID.ARMPAD://Trainer, Arm guards
                name = new string[] { "조련사의 팔 보호대", "調教師, アームガード", "驯兽师, 护臂", "訓獸師, 護臂",
                    "Trainer, Arm guards", "Trainer, Arm guards", "Enseignant, Garde-bras",
                    "Allenatore, Guardie del braccio", "Тренер, Arm охранники", "Trainer, Armschützer",
                    "Entrenador, Protectores de brazo", "Treinador, Guarda-braços"};
                break;
            // A language value of 8 returns "Медсестра, Лейкопластырь". A value of 2 returns the
            // Simplified Chinese entry, and a value of 3 returns the Traditional Chinese one.
            case GameData.PET_EXP_ITEM_ID.BAND:
                name = new string[] { "간호사의 반창고", "看護師, バンドエイド", "护士, 邦迪", "護士, 邦迪",
                    "Nurse, Band-Aid", "Nurse, Band-Aid", "Infirmière, Pansement", "Infermiera, Cerotto",
                    "Медсестра, Лейкопластырь", "Krankenschwester, Pflaster",
                    "Enfermera, Tirita", "Enfermeira, Curativo"};
                break;
            // The Korean entry joins the two words with a possessive ending, while every other
            // position uses the "role, item" pattern with a comma.
            case GameData.PET_EXP_ITEM_ID.BOUQUET:
                name = new string[] { "플로리스트의 꽃다발", "フローリスト, ブーケ", "花卉研究者, 花束", "花卉研究者, 花束",
                    "Florist, Bouquet", "Florist, Bouquet", "Art floral, Bouquet", "Fiorista, Mazzo di fiori",
                    "Флористика, Букет", "Florist, Blumenstrauß", "Diseño floral, Ramillete",
                    "Florística, buquê"};
                break;
            case GameData.PET_EXP_ITEM_ID.SWISSKNIFE:
                name = new string[] { "사냥꾼의 만능칼", "狩人, アーミーナイフ", "猎人, 瑞士军刀", "獵人, 瑞士軍刀",
                    "Hunter, Swiss Army knife", "Hunter, Swiss Army knife", "Caçador, Couteau suisse", "Chasseur, Coltellino svizzero",
                    "Охотник, Швейцарский армейский нож", "Cacciatore, Schweizer Taschenmesser", "Jäger, Navaja suiza",
                    "Cazador, Canivete suíço"};
                break;
            case GameData.PET_EXP_ITEM_ID.HAT://Magician, Fantastic Hat
                name = new string[] { "마술사의 신비한 모자", "魔術師, ファンタスティックハット", "魔术师, 神奇的帽子", "魔術師, 神奇的帽子",
                    "Magician, Fantastic Hat", "Magician, Fantastic Hat", "Magicienne, Chapeau Fantastique",
                    "Mago, Fantastic Cappello", "Чародейка, Фантастическая Hat", "Magier, Fantastischer Hut",
                    "Mago, Sombrero fantástico", "Mágico, Chapéu fantástico"};
                break;
            // This is the last case. A language value of 11 returns "Garota loba, Máscara". A
            // PET_EXP_ITEM_ID added to the enum later has no name here until a case is written for
            // it.
            case GameData.PET_EXP_ITEM_ID.MASK:
                name = new string[] { "늑대소녀의 가면", "狼少女, 仮面", "狼族少女, 面具", "狼少女, 面具",
                    "Wolf Girl, Mask", "Wolf Girl, Mask", "Fille-louve, Masque", "Ragazza lupo, Maschera",
                    "Девочка-волчица, Маска", "Wolfsmädchen, Maske", "Chica lobo, Máscara", "Garota loba, Máscara"};
                break;
        }

        // The selection step is shared with the two item-name methods. LanguageType's integer
        // value must stay between 0 and 11, and petExpItemID must be one of the ten listed cases,
        // or this indexing throws IndexOutOfRangeException.
        return name[System.Convert.ToInt32(LanguageType)];
    }
}
