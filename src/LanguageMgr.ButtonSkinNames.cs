/*
 * Turns a pet experience item ID or a button skin ID into a display name in the current language.
 * Both methods follow the same path. A switch on the ID builds a fresh twelve-entry string array,
 * one entry per language slot, and then LanguageType, converted to an integer, picks the entry to
 * return. The methods share no state with each other and only read LanguageType, so the returned
 * text follows that value whenever it changes. Each call allocates a new array for the matched
 * case.
 */
using UnityEngine;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// Returns the localized lock name for a pet experience item, written in most slots as an owner
	/// followed by the item, such as "Santa Claus, Sled" in English. The result depends on both the
	/// item ID and LanguageType, and nothing is cached between calls.
	/// </summary>
	public string getPetExpItemLockName(GameData.PET_EXP_ITEM_ID petExpItemID)
	{
		// Starts as an empty array. An item ID with no case below leaves the length at zero, and
		// the final indexing then throws IndexOutOfRangeException instead of returning text.
		string[] array = new string[0];
		// The switch only chooses the array. The language choice happens once, after it, so every
		// case shares the single return.
		switch (petExpItemID)
		{
		// Every case fills all twelve slots in the same language order, so one index from
		// LanguageType is valid for every item. A case with fewer entries would make the higher
		// language slots throw.
		case GameData.PET_EXP_ITEM_ID.DINOSAUREGG:
			// Slot order is 0 Korean, 1 Japanese, 2 Simplified Chinese, 3 Traditional Chinese, 4
			// and 5 English with identical text, 6 French, 7 Italian, 8 Russian, 9 German, 10
			// Spanish and 11 Portuguese. The Korean entry uses a possessive form, while the other
			// slots put a comma between owner and item.
			array = new string[12]
			{
				"원시인의 공룡알",
				"原始人, 恐竜の卵",
				"原始人, 恐龙蛋",
				"洞穴人, 恐龍蛋",
				"Caveman, Dinosaur egg",
				"Caveman, Dinosaur egg",
				"Homme des cavernes, Oeuf de dinosaure",
				"Cavernicolo, Uovo di dinosauro",
				"Пещерный человек, Динозавр яйцо",
				"Höhlenmensch, Dinosaurier-Ei",
				"Cavernícola, Huevo de dinosaurio",
				"Homem das cavernas, Ovo de dinossauro"
			};
			break;
		// Worked example: with SLED and LanguageType converting to 6, the switch lands here and
		// the return reads slot 6, giving "Père Noël, Traîneau". Converting to 0 gives the Korean
		// entry instead.
		case GameData.PET_EXP_ITEM_ID.SLED:
			array = new string[12]
			{
				"산타클로스의 썰매",
				"サンタクロース, そり",
				"圣诞老人, 雪橇",
				"聖誕老人, 雪橇",
				"Santa Claus, Sled",
				"Santa Claus, Sled",
				"Père Noël, Traîneau",
				"Babbo natale, Slitta",
				"Санта-Клаус, Сани",
				"Weihnachtsmann, Schlitten",
				"Santa Claus, Trineo",
				"Papai Noel, Trenó"
			};
			break;
		// The "???" prefix is literal text in every slot here and in BOUQUET, and it is returned
		// unchanged because nothing in this method replaces it.
		case GameData.PET_EXP_ITEM_ID.BASEBALLS:
			array = new string[12]
			{
				"???의 싸인볼",
				"???, 野球のボール",
				"???, 棒球球",
				"???, 棒球球",
				"???, Baseballs",
				"???, Baseballs",
				"???, Balle de baseball",
				"???, Palla da baseball",
				"???, Бейсбольный мяч",
				"???, Baseball",
				"???, Pelota de béisbol",
				"???, Bola de beisebol"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.TREELIFE:
			array = new string[12]
			{
				"요정의 생명나무",
				"妖精, 生命の樹",
				"精灵, 生命之树",
				"精靈, 生命之樹",
				"Fairy, Tree of life",
				"Fairy, Tree of life",
				"Fée, Arbre de vie",
				"Fata, L'albero della vita",
				"Фея, Древо жизни",
				"Fee, Baum des Lebens",
				"Hada, Árbol de la vida",
				"Fada, Árvore da Vida"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.ARMPAD:
			array = new string[12]
			{
				"조련사의 팔 보호대",
				"調教師, アームガード",
				"驯兽师, 护臂",
				"訓獸師, 護臂",
				"Trainer, Arm guards",
				"Trainer, Arm guards",
				"Enseignant, Garde-bras",
				"Allenatore, Guardie del braccio",
				"Тренер, Arm охранники",
				"Trainer, Armschützer",
				"Entrenador, Protectores de brazo",
				"Treinador, Guarda-braços"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.BAND:
			array = new string[12]
			{
				"간호사의 반창고",
				"看護師, バンドエイド",
				"护士, 邦迪",
				"護士, 邦迪",
				"Nurse, Band-Aid",
				"Nurse, Band-Aid",
				"Infirmière, Pansement",
				"Infermiera, Cerotto",
				"Медсестра, Лейкопластырь",
				"Krankenschwester, Pflaster",
				"Enfermera, Tirita",
				"Enfermeira, Curativo"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.BOUQUET:
			array = new string[12]
			{
				"???의 꽃다발",
				"???, ブーケ",
				"???, 花束",
				"???, 花束",
				"???, Bouquet",
				"???, Bouquet",
				"???, Bouquet",
				"???, Mazzo di fiori",
				"???, Букет",
				"???, Blumenstrauß",
				"???, Ramillete",
				"???, buquê"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.SWISSKNIFE:
			array = new string[12]
			{
				"사냥꾼의 만능칼",
				"狩人, アーミーナイフ",
				"猎人, 瑞士军刀",
				"獵人, 瑞士軍刀",
				"Hunter, Swiss Army knife",
				"Hunter, Swiss Army knife",
				"Chasseur, Couteau suisse",
				"Cacciatore, Coltellino svizzero",
				"Охотник, Швейцарский армейский нож",
				"Jäger, Schweizer Taschenmesser",
				"Cazador, Navaja suiza",
				"Caçador, Canivete suíço"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.HAT:
			array = new string[12]
			{
				"마술사의 신비한 모자",
				"魔術師, ファンタスティックハット",
				"魔术师, 神奇的帽子",
				"魔術師, 神奇的帽子",
				"Magician, Fantastic Hat",
				"Magician, Fantastic Hat",
				"Magicienne, Chapeau Fantastique",
				"Mago, Fantastic Cappello",
				"Чародейка, Фантастическая Hat",
				"Magier, Fantastischer Hut",
				"Mago, Sombrero fantástico",
				"Mágico, Chapéu fantástico"
			};
			break;
		case GameData.PET_EXP_ITEM_ID.MASK:
			array = new string[12]
			{
				"늑대소녀의 가면",
				"狼少女, 仮面",
				"狼族少女, 面具",
				"狼少女, 面具",
				"Wolf Girl, Mask",
				"Wolf Girl, Mask",
				"Fille-louve, Masque",
				"Ragazza lupo, Maschera",
				"Девочка-волчица, Маска",
				"Wolfsmädchen, Maske",
				"Chica lobo, Máscara",
				"Garota loba, Máscara"
			};
			break;
		}
		// Convert.ToInt32 yields the enum's underlying integer value, which is used directly as
		// the slot index. A value below 0 or above 11 throws IndexOutOfRangeException, as does any
		// unmatched item ID. For example, LanguageType at 4 or at 5 produces the same English
		// text.
		return array[System.Convert.ToInt32(LanguageType)];
	}

	/// <summary>
	/// Returns the localized display name for a button skin by the same switch-then-index scheme as
	/// getPetExpItemLockName. The two methods must therefore agree on the twelve-slot language
	/// order that LanguageType indexes.
	/// </summary>
	public string getButtonSkinName(GameData.BUTTON_SKIN_ID buttonSkinID)
	{
		// An unmatched skin ID keeps this zero-length array, so the return line throws rather than
		// falling back to a default name. DEFAULT is returned only when it is asked for
		// explicitly.
		string[] array = new string[0];
		switch (buttonSkinID)
		{
		// Only slot 0 differs here. Slots 1 through 11 all read "Default", so the Japanese,
		// Chinese and other non-Korean slots show the English word for this skin.
		case GameData.BUTTON_SKIN_ID.DEFAULT:
			array = new string[12]
			{
				"기본",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default",
				"Default"
			};
			break;
		case GameData.BUTTON_SKIN_ID.ROUND_YELLOW:
			array = new string[12]
			{
				"노란 원형 버튼",
				"黄色い丸ボタン",
				"黄色圆形按钮",
				"黃色圓形按鈕",
				"Yellow Round Button",
				"Yellow Round Button",
				"Bouton circulaire jaune",
				"Pulsante circolare giallo",
				"Желтая круглая кнопка",
				"Gelbe runde Taste",
				"Botón circular amarillo",
				"Botão circular amarelo"
			};
			break;
		case GameData.BUTTON_SKIN_ID.ROUND_RED:
			array = new string[12]
			{
				"빨간 원형 버튼",
				"赤い丸ボタン",
				"红色圆形按钮",
				"紅色圓形按鈕",
				"Red Round Button",
				"Red Round Button",
				"Bouton circulaire rouge",
				"Pulsante circolare rosso",
				"Красная круглая кнопка",
				"Rote kreisförmige Taste",
				"Botón circular rojo",
				"Botão circular vermelho"
			};
			break;
		case GameData.BUTTON_SKIN_ID.ROUND_BLUE:
			array = new string[12]
			{
				"파란 원형 버튼",
				"青い円ボタン",
				"蓝色圆形按钮",
				"藍色圓形按鈕",
				"Blue Round Button",
				"Blue Round Button",
				"Bouton circulaire bleu",
				"Pulsante circolare blu",
				"Синяя круглая кнопка",
				"Blaue kreisförmige Taste",
				"Botón circular azul",
				"Botão circular azul"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CANDY_YELLOW:
			// Worked example: LanguageType converting to 9 returns "Gelbe Süßigkeiten Taste", and
			// converting to 3 returns "黃色糖果按鈕".
			array = new string[12]
			{
				"노란 사탕 버튼",
				"黄色のキャンディーボタン",
				"黄色糖果按钮",
				"黃色糖果按鈕",
				"Yellow Candy Button",
				"Yellow Candy Button",
				"Bouton de bonbons jaune",
				"Pulsante giallo caramelle",
				"Желтая кнопка конфеты",
				"Gelbe Süßigkeiten Taste",
				"Botón de caramelo amarillo",
				"Botão amarelo doces"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CANDY_RED:
			array = new string[12]
			{
				"빨간 사탕 버튼",
				"赤いキャンディボタン",
				"红色糖果按钮",
				"紅色糖果按鈕",
				"Red Candy Button",
				"Red Candy Button",
				"Bouton de bonbons rouges",
				"Pulsante rosso caramella",
				"Красная кнопка конфеты",
				"Rote Süßigkeiten Taste",
				"Botón de caramelo rojo",
				"Botão vermelho doce"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CANDY_BLUE:
			array = new string[12]
			{
				"파란 사탕 버튼",
				"青いキャンディーボタン",
				"蓝色糖果按钮",
				"藍色糖果按鈕",
				"Blue Candy Button",
				"Blue Candy Button",
				"Bouton de bonbons bleu",
				"Pulsante di caramelle blu",
				"Синяя кнопка конфеты",
				"Blaue Süßigkeiten Taste",
				"Botón de caramelo azul",
				"Botão azul dos doces"
			};
			break;
		case GameData.BUTTON_SKIN_ID.WOOD:
			array = new string[12]
			{
				"나무 버튼",
				"木ボタン",
				"木制按钮",
				"木製按鈕",
				"Wood Button",
				"Wood Button",
				"Bouton en bois",
				"Bottone di legno",
				"Деревянная пуговица",
				"Holzknopf",
				"Botón de madera",
				"Botão de madeira"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CHOCOLATE:
			array = new string[12]
			{
				"초콜릿 버튼",
				"チョコレートボタン",
				"巧克力按钮",
				"巧克力按鈕",
				"Chocolate Button",
				"Chocolate Button",
				"Bouton chocolat",
				"Pulsante di cioccolato",
				"Шоколадная пуговица",
				"Schokolade Taste",
				"Botón de chocolate",
				"Botão de chocolate"
			};
			break;
		case GameData.BUTTON_SKIN_ID.GLASS:
			array = new string[12]
			{
				"유리 버튼",
				"ガラスボタン",
				"玻璃按钮",
				"玻璃按鈕",
				"Glass Button",
				"Glass Button",
				"Bouton de verre",
				"Pulsante di vetro",
				"Стеклянная кнопка",
				"Glastaste",
				"Botón de cristal",
				"Botão de vidro"
			};
			break;
		case GameData.BUTTON_SKIN_ID.SNOW:
			array = new string[12]
			{
				"겨울 버튼",
				"冬ボタン",
				"冬季按钮",
				"冬季按鈕",
				"Snow Button",
				"Snow Button",
				"Bouton d'hiver",
				"Bottone invernale",
				"Зимняя кнопка",
				"Winter Taste",
				"Botón de invierno",
				"Botão de inverno"
			};
			break;
		case GameData.BUTTON_SKIN_ID.SILVER:
			array = new string[12]
			{
				"실버 버튼",
				"シルバーボタン",
				"银色按钮",
				"銀色按鈕",
				"Silver Button",
				"Silver Button",
				"Bouton d'argent",
				"Bottone d'argento",
				"Серебряная кнопка",
				"Silber Knopf",
				"Botón plateado",
				"Botão de prata"
			};
			break;
		case GameData.BUTTON_SKIN_ID.GOLD:
			array = new string[12]
			{
				"골드 버튼",
				"ゴールドボタン",
				"金色纽扣",
				"金色按鈕",
				"Gold Button",
				"Gold Button",
				"Bouton doré",
				"Bottone d'oro",
				"Золотая кнопка",
				"Gold Knopf",
				"Botón dorado",
				"Botão dourado"
			};
			break;
		case GameData.BUTTON_SKIN_ID.BONUS:
			array = new string[12]
			{
				"보너스 버튼",
				"ボーナスボタン",
				"奖金按钮",
				"獎金按鈕",
				"Bonus Button",
				"Bonus Button",
				"Bouton bonus",
				"Pulsante bonus",
				"бонус кнопка",
				"Bonus Knopf",
				"Botón de bonificación",
				"Botão de bônus"
			};
			break;
		case GameData.BUTTON_SKIN_ID.NOTE:
			// Slots 2 and 3 hold different wording here rather than one script form of the same
			// phrase, so each Chinese slot has to be edited on its own.
			array = new string[12]
			{
				"노트 버튼",
				"ノートボタン",
				"空冊按钮",
				"筆記本按鈕",
				"Note Button",
				"Note Button",
				"Bouton cahier",
				"taccuino pulsante",
				"Кнопка примечания",
				"das Heft der Knopf",
				"Notas El botón",
				"Anotações Botão"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CLOUD:
			array = new string[12]
			{
				"구름 버튼",
				"クラウドボタン",
				"云按钮",
				"雲按鈕",
				"Cloud button",
				"Cloud button",
				"Bouton nuage",
				"Pulsante Cloud",
				"Облачная кнопка",
				"Cloud Taste",
				"Botón de nube",
				"Botão de nuvem"
			};
			break;
		case GameData.BUTTON_SKIN_ID.COIN:
			array = new string[12]
			{
				"코인 버튼",
				"コインボタン",
				"硬币按钮",
				"硬幣按鈕",
				"Coin button",
				"Coin button",
				"Bouton pièce",
				"Pulsante moneta",
				"Кнопка монеты",
				"Münzen Taste",
				"Botón de moneda",
				"Botão de moeda"
			};
			break;
		case GameData.BUTTON_SKIN_ID.DIAMOND:
			array = new string[12]
			{
				"다이아 버튼",
				"ダイヤモンドボタン",
				"钻石按钮",
				"鑽石按鈕",
				"Diamond button",
				"Diamond button",
				"Bouton de diamant",
				"Pulsante diamante",
				"Алмазная кнопка",
				"Diamant Taste",
				"Botón de diamante",
				"Botão de diamante"
			};
			break;
		case GameData.BUTTON_SKIN_ID.RAINBOW:
			array = new string[12]
			{
				"무지개 버튼",
				"虹ボタン",
				"彩虹按钮",
				"彩虹按鈕",
				"Rainbow button",
				"Rainbow button",
				"Bouton arc en ciel",
				"Pulsante arcobaleno",
				"Радужная кнопка",
				"Regenbogen Taste",
				"Botón del arco iris",
				"Botão do arco-íris"
			};
			break;
		case GameData.BUTTON_SKIN_ID.TOMB:
			array = new string[12]
			{
				"비석 버튼",
				"墓ボタン",
				"墓碑按钮",
				"墓碑按鈕",
				"Tomb button",
				"Tomb button",
				"Bouton de Tombeau",
				"Tomba pulsante",
				"гробница кнопка",
				"Grabmal Taste",
				"Botón de Tumba",
				"Botão do Túmulo"
			};
			break;
		case GameData.BUTTON_SKIN_ID.MONITOR:
			array = new string[12]
			{
				"모니터 버튼",
				"モニターボタン",
				"显示器按键",
				"顯示器按鍵",
				"Monitor Button",
				"Monitor Button",
				"Bouton moniteur",
				"monitore pulsante",
				"монитор кнопка",
				"Bildschirm Taste",
				"Botón de monitor",
				"Botão Monitor"
			};
			break;
		case GameData.BUTTON_SKIN_ID.GLOVE:
			array = new string[12]
			{
				"권투 글러브 버튼",
				"ボクシンググローブボタン",
				"拳击手套按钮",
				"拳擊手套按鈕",
				"Boxing glove button",
				"Boxing glove button",
				"Bouton de gant de boxe",
				"Pulsante guantoni da boxe",
				"Кнопка боксерской перчатки",
				"Boxhandschuh Taste",
				"Botón Guante de boxeo",
				"Botão Luva de boxe"
			};
			break;
		case GameData.BUTTON_SKIN_ID.STAR:
			array = new string[12]
			{
				"별 버튼",
				"スターボタン",
				"星形按钮",
				"星形按鈕",
				"Star button",
				"Star button",
				"Bouton étoile",
				"Pulsante stella",
				"Звездная кнопка",
				"Stern Taste",
				"Botón de Estrella",
				"Botão Estrela"
			};
			break;
		case GameData.BUTTON_SKIN_ID.CATFOOT:
			array = new string[12]
			{
				"고양이 발 버튼",
				"猫の足ボタン",
				"猫脚按钮",
				"貓腳按鈕",
				"Cat foot button",
				"Cat foot button",
				"Bouton pied de chat",
				"Pulsante del piede di gatto",
				"Кошачья лапка",
				"Katzenfuß Taste",
				"Boton pie de gato",
				"Botão Pé de gato"
			};
			break;
		case GameData.BUTTON_SKIN_ID.SEWING:
			array = new string[12]
			{
				"봉제 버튼",
				"縫製ボタン",
				"缝纫按钮",
				"縫紉按鈕",
				"Sewing button",
				"Sewing button",
				"Bouton couture",
				"Pulsante per cucire",
				"Швейная кнопка",
				"Nähen Taste",
				"Botón de costura",
				"Botão De costura"
			};
			break;
		// This is the last case. A BUTTON_SKIN_ID value with no matching case reaches the return
		// with the empty array and throws.
		case GameData.BUTTON_SKIN_ID.BLACKBOARD:
			array = new string[12]
			{
				"칠판 버튼",
				"黒板ボタン",
				"黑板按钮",
				"黑板按鈕",
				"Blackboard button",
				"Blackboard button",
				"Bouton Tableau noir",
				"Pulsante Lavagna",
				"Кнопка классная доска",
				"Schwarzen Brett Taste",
				"Botón de Pizarra",
				"Botão de Quadro-negro"
			};
			break;
		}
		// Same indexing as the lock-name method: the integer form of LanguageType selects one of
		// the twelve slots. The matched array is not kept after the call, so the next call builds
		// it again.
		return array[System.Convert.ToInt32(LanguageType)];
	}
}
