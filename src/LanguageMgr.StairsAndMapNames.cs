/*
 * Maps stair-skin, map and furniture-category IDs to display names in the current language, as
 * part of LanguageMgr. Each method picks a literal string array with a switch on the ID, then
 * indexes it with LanguageType converted to an int, so an entry's position in the array decides
 * its language. The arrays put Korean in slot 0, Japanese in 1, simplified and traditional Chinese
 * in 2 and 3, English in both 4 and 5, then French, Italian, Russian, German, Spanish and
 * Portuguese. The stairs and map lookups index directly, while the furniture lookup falls back to
 * slot 0 when its array is shorter than the index. Nothing is cached between calls, and every call
 * allocates a fresh array.
 */
using UnityEngine;

public partial class LanguageMgr : Singleton<LanguageMgr> {

	/// <summary>
	/// Chooses the skin's name array in the switch, then returns the entry at LanguageType's
	/// integer value. Because position means language, inserting or reordering entries in one case
	/// moves that skin's names into the wrong languages. A new case must keep the same order and
	/// have at least as many entries as the largest LanguageType index in use, or that language
	/// throws.
	/// </summary>
	public string getStairsName(GameData.STAIRS_ID stairsID) {
		// Starts as a zero-length array so that an ID with no case below stays empty, and the
		// final index then throws IndexOutOfRangeException instead of returning a name.
		string[] strings = new string[0];
		
		// Each branch assigns and then breaks, so at most one array is chosen. There is no default
		// branch, which is why an unlisted ID reaches the return with the empty array.
		switch(stairsID) {
		// Only slot 0 has its own text here; the other eleven slots, the Japanese and Chinese ones
		// included, all return the same English word.
		case GameData.STAIRS_ID.DEFAULT: strings = new string[] { "기본", "Default","Default","Default","Default","Default","Default","Default","Default","Default","Default","Default" }; break;
		// Slots 4 and 5 hold identical English text in this case and in every stair case below, so
		// both indexes give the English name.
		case GameData.STAIRS_ID.CHRISTMAS: strings = new string[] { "크리스마스 계단", "クリスマス 階段" , "圣诞 楼梯", "聖誕 樓梯", "Christmas Stair", "Christmas Stair","Noël Escalier","Natale Scala","рождество ступенька","Weihnachten Treppe","Navidad Escalera","Natal Escada" }; break;
		case GameData.STAIRS_ID.HELL: strings = new string[] { "지옥 계단", "地獄 階段" , "地狱 楼梯", "地獄 樓梯", "Hell Stair", "Hell Stair","Enfer Escalier","Inferno Scala","ад ступенька","Hölle Treppe","Infierno Escalera","Inferno Escada" }; break;
		case GameData.STAIRS_ID.TOY: strings = new string[] { "장난감 계단", "おもちゃ 階段" , "玩具 楼梯", "玩具 樓梯", "Toy Stair", "Toy Stair","Jouet Escalier","Giocattolo Scala","игрушка ступенька","Spielzeug Treppe","Juguete Escalera","Brinquedo Escada" }; break;
		case GameData.STAIRS_ID.DONUT: strings = new string[] { "도넛 계단", "ドーナツ 階段" , "甜甜圈 楼梯", "甜甜圈 樓梯", "Donut Stair", "Donut Stair" ,"Beignet Escalier","Ciambella Scala","пончик ступенька","Krapfen Treppe","Rosquilla Escalera","Rosquinha Escada"}; break;
		case GameData.STAIRS_ID.PIG: strings = new string[] { "돼지 계단", "豚 階段" , "猪 楼梯", "豬 樓梯", "Pig Stair", "Pig Stair","Porc Escalier","Maiale Scala","свинья ступенька","Schwein Treppe","Cerdo Escalera","Porco Escada" }; break;
		case GameData.STAIRS_ID.BEAR: strings = new string[] { "곰 계단", "くま 階段" , "熊 楼梯", "熊 樓梯", "Bear Stair", "Bear Stair","Ours Escalier","Orso Scala","медведь ступенька","Bär Treppe","Oso Escalera","Urso Escada" }; break;
		case GameData.STAIRS_ID.RAINBOW: strings = new string[] {"무지개 계단", "虹 階段", "彩虹 楼梯", "彩虹 樓梯", "Rainbow Stair", "Rainbow Stair","Arc en ciel Escalier","Arcobaleno Scala","радуга ступенька","Regenbogen Treppe","Arco iris Escalera","Arco Iris Escada"}; break;
		case GameData.STAIRS_ID.DIAMOND: strings = new string[] {"다이아 계단", "ダイヤモンド 階段", "钻石 楼梯", "鑽石 樓梯" , "Diamond Stair", "Diamond Stair" ,"Diamant Escalier","Diamante Scala","бриллиант ступенька","Diamant Treppe","Diamante Escalera","Diamante Escada"}; break;
		case GameData.STAIRS_ID.RIBBON: strings = new string[] {"리본 계단", "リボン 階段", "色带 楼梯", "色帶 樓梯" , "Ribbon Stair", "Ribbon Stair","Ruban Escalier","Nastro Scala","лента ступенька","Band Treppe","Listón Escalera","Fita Escada"}; break;
		case GameData.STAIRS_ID.CLOUD: strings = new string[] {"구름 계단", "雲 階段", "云 楼梯", "雲 樓梯" , "Cloud Stair", "Cloud Stair" ,"nuage Escalier","nube Scala","облако ступенька","Wolke Treppe","nube Escalera","nuvem Escada"}; break;
		case GameData.STAIRS_ID.MEAT: strings = new string[] {"고기 계단", "お肉 階段", "肉 楼梯", "肉 樓梯", "Meat Stair", "Meat Stair" ,"viande Escalier","carne Scala","мясо ступенька","Fleisch Treppe","carne Escalera","carne Escada"}; break;
		case GameData.STAIRS_ID.MACAROON: strings = new string[] {"마카롱 계단", "マカロン 階段", "马卡龙 楼梯", "馬卡龍 樓梯" , "Macaroon Stair", "Macaroon Stair" ,"Macaron Escalier","Amaretto Scala","миндальное печенье ступенька","Makrone Treppe","Macarrón Escalera","Macaroon Escada"}; break;
		case GameData.STAIRS_ID.WOOD: strings = new string[] {"통나무 계단", "丸太 階段", "原木 楼梯", "木 樓梯", "Log Stair", "Log Stair","Log Escalier","Tronco Scala","дерево ступенька","Log Treppe","Log Escalera","Log Escada" }; break;
		case GameData.STAIRS_ID.COFFEE: strings = new string[] {"커피 계단", "コーヒー 階段", "咖啡 楼梯", "咖啡 樓梯", "Coffee Stair", "Coffee Stair","café Escalier","caffè Scala","кофе ступенька","Kaffee Treppe","café Escalera","café Escada" }; break;
		case GameData.STAIRS_ID.SIREN: strings = new string[] {"사이렌 계단", "サイレン 階段", "警笛 楼梯", "警笛 樓梯", "Siren Stair", "Siren Stair","sirène Escalier","sirena Scala","сирена ступенька","Sirene Treppe","sirena Escalera","sirene Escada" }; break;
		case GameData.STAIRS_ID.HAMBURGER: strings = new string[] {"햄버거 계단", "ハンバーガー 階段", "汉堡包 楼梯", "漢堡包 樓梯", "Hamburger Stair", "Hamburger Stair","Hamburger Escalier","Hamburger Scala","Гамбургер ступенька","Hamburger Treppe","Hamburguesa Escalera","Hamburger Escada" }; break;
		case GameData.STAIRS_ID.TOILETPAPER: strings = new string[] {"휴지 계단", "トイレットペーパー 階段", "卫生纸 楼梯", "衛生紙 樓梯", "Toiletpaper Stair", "Toiletpaper Stair" ,"Papier toilette Escalier","Carta igienica Scala","Туалетная бумага ступенька","Toilettenpapier Treppe","Papel higienico Escalera","Papel higiênico Escada"}; break;
		case GameData.STAIRS_ID.SUSHI: strings = new string[] {"초밥 계단", "寿司の階段", "寿司楼梯", "壽司樓梯", "Sushi stairs", "Sushi stairs" ,"Escaliers Sushi","Sushi le scale","Суши-лестница","Sushi Treppe","Sushi escalera","Sushi escadas"}; break;
		case GameData.STAIRS_ID.TOOTHPASTE: strings = new string[] {"치약 계단", "歯磨き粉の階段", "牙膏楼梯", "牙膏樓梯" , "Toothpaste stairs", "Toothpaste stairs" ,"Escalier dentifrice","Dentifricio le scale","Лестница для зубной пасты","Zahnpasta Treppen","Pasta dental escalera","Pasta de dentes escadas"}; break;
		case GameData.STAIRS_ID.ICECREAM: strings = new string[] {"아이스크림 계단", "アイスクリームの階段", "冰淇淋楼梯", "冰淇淋樓梯", "Ice cream stairs", "Ice cream stairs" ,"Escaliers de crème glacée","scale gelato","Мороженое лестницы","Eiscreme Treppe","Escaleras de helado","Escadas de sorvete"}; break;
		case GameData.STAIRS_ID.PILL: strings = new string[] {"알약 계단", "丸薬の階段", "丸楼梯", "丸樓梯", "Pill stairs", "Pill stairs","Escaliers de pilule","scale pillola","Пилюльные лестницы","Pillen Treppe","Escalera de píldora","Escada pílula"}; break;
		case GameData.STAIRS_ID.BREAD: strings = new string[] {"식빵 계단", "食パンの階段", "面包楼梯" ,"麵包樓梯" , "Bread stairs", "Bread stairs"  ,"Escaliers à pain","Scale di pane","Хлебная лестница","Brottreppe","Escaleras de pan","Escadas de pão"}; break;
		case GameData.STAIRS_ID.WATERMELON: strings = new string[] {"수박 계단", "スイカの階段", "西瓜楼梯", "西瓜樓梯" , "Watermelon stairs", "Watermelon stairs" ,"Escalier de pastèque","Scale di anguria","Арбузная лестница","Wassermelonentreppe","Escaleras de sandía","Escadas de melancia"}; break;
		case GameData.STAIRS_ID.NEONSIGN: strings = new string[] {"네온사인 계단", "ネオンサイン階段", "霓虹灯楼梯", "霓虹燈樓梯", "Neonsign stairs", "Neonsign stairs","Escaliers Neonsign","Scale al neon","Неоновая лестница","Leuchtreklame Treppen","Escaleras de neón","escadaria neon" }; break;
		case GameData.STAIRS_ID.WHISTLE: strings = new string[] {"호루라기 계단", "ホイッスルの階段", "哨子楼梯", "哨子樓梯", "Whistle stairs", "Whistle stairs","Escaliers sifflet","Scale di fischietto","Whistle лестницы","Whistle Treppe","Silbato escaleras","Apito Escadas" }; break;
		case GameData.STAIRS_ID.RABBIT: strings = new string[] {"토끼 계단", "ウサギの階段", "兔子楼梯", "兔子樓梯", "Rabbit stairs", "Rabbit stairs","Escalier de lapin","Scale di coniglio","Лестница кролика","Kaninchen Treppe","Escaleras de conejo","Escadas de coelho" }; break;
		case GameData.STAIRS_ID.BULLET: strings = new string[] {"총알 계단", "弾丸階段", "子弹楼梯", "子彈樓梯", "Bullet stairs", "Bullet stairs","Escalier de Balle","Scale di proiettile","Лестница пуля","Kugel Treppe","Escaleras de Bala","Escadas de Bala" }; break;
		case GameData.STAIRS_ID.TRAFFIC: strings = new string[] {"신호등 계단", "信号階段", "交通灯楼梯", "交通燈樓梯", "Traffic Light stairs", "Traffic Light stairs","Escalier de Feu de circulation","Scale di Semaforo","Лестница Светофор","Ampel Treppe","Escaleras de Semáforos","Escadas de Semáforo" }; break;
		case GameData.STAIRS_ID.HONEYPOT: strings = new string[] {"꿀단지 계단", "蜂蜜の瓶階段", "蜂蜜罐子楼梯", "蜂蜜罐子樓梯", "Honey pot stairs", "Honey pot stairs" ,"Escalier de Du miel","Scale di miele","Лестница кувшин мёда","Honig Treppe","Escaleras de Miel","Escadas de Mel"}; break;
		case GameData.STAIRS_ID.EGG: strings = new string[] {"계란후라이 계단", "目玉焼き階段", "蛋炒台阶", "蛋炒台階", "Egg Fry Stairs", "Egg Fry Stairs" ,"Escaliers oeuf frire","Egg Fry Stairs","Яйцо Фрай Лестницы","Frittierte Treppe","Escaleras de huevo frito","Escadas de Fry com Ovos"}; break;
		case GameData.STAIRS_ID.WATER: strings = new string[] {"물 계단", "水の階段", "水楼梯", "水樓梯", "Water Stairs", "Water Stairs","escaliers d'eau","scale d'acqua","водная лестница","Wasser treppen","Escaleras de agua","Escadas de água" }; break;
		case GameData.STAIRS_ID.DINO: strings = new string[] {"공룡 계단", "恐竜の階段" , "恐龙楼梯", "恐龍樓梯", "Dinosaur Stairs", "Dinosaur Stairs" ,"Un escalier de dinosaure","Scale di dinosauri","Лестницы динозавр","Dinosaurier Treppe","Escaleras de Dinosaurio","Escadas de Dinossauro"}; break;
		case GameData.STAIRS_ID.PUMPKIN: strings = new string[] {"호박 계단", "カボチャの階段", "南瓜楼梯", "南瓜樓梯" , "Pumpkin Stairs", "Pumpkin Stairs" ,"Escaliers citrouilles","Scale di zucca","Лестницы тыква","Kürbis Treppe","Escaleras de Calabaza","Escadas de Abóbora"}; break;
		case GameData.STAIRS_ID.SCROLL: strings = new string[] {"두루마리 계단", "スクロール階段", "卷轴楼梯", "捲軸樓梯", "Scroll Stairs", "Scroll Stairs","Escalier de défilement","Scale di pergamena","Лестницы свиток","Scrollen Treppe","Escaleras de papel enrollado","Escadas de Scroll"}; break;
		case GameData.STAIRS_ID.RICECAKE: strings = new string[] {"찹쌀떡 계단", "もち階段", "年糕楼梯", "年糕樓梯" , "Rice cake Stairs", "Rice cake Stairs" ,"Escalier de Gâteau de riz","Scale di Torta di riso","Лестницы Рисовый пирог","Reiskuchen Treppe","Escaleras de Torta de arroz","Escadas de Bolo de arroz"}; break;
		case GameData.STAIRS_ID.SYRINGE: strings = new string[] {"주사기 계단", "注射器階段", "注射器楼梯", "注射器樓梯", "Syringe Stairs", "Syringe Stairs" ,"Escalier de Seringue","Scale di Siringa","Лестницы Шприц","Spritze Treppe","Escaleras de Jeringuilla","Escadas de Seringa"}; break;
		case GameData.STAIRS_ID.CARROT: strings = new string[] {"당근 계단", "にんじん階段", "胡萝卜楼梯", "胡蘿蔔樓梯", "Carrot Stairs", "Carrot Stairs" ,"Escalier de Carotte","Scale di Carota","Лестницы Морковь","Karotte Treppe","Escaleras de Zanahoria","Escadas de Cenoura"}; break;
		case GameData.STAIRS_ID.OAKBARREL: strings = new string[] {"술통 계단", "オーク樽階段", "橡木桶楼梯", "橡木桶樓梯", "Oak barrel Stairs", "Oak barrel Stairs" ,"Escalier de Fût de chêne","Scale di Botte di rovere","Лестницы Дубовая бочка","Eichenfass Treppe","Escaleras de Barril de roble","Escadas de Barril de carvalho"}; break;
		case GameData.STAIRS_ID.CHOCOLATE: strings = new string[] {"초콜릿 계단", "チョコレートの階段", "巧克力楼梯", "巧克力樓梯", "Chocolate Stairs", "Chocolate Stairs" ,"Escaliers En Chocolat","Scale di cioccolato","Шоколадная лестница","Schokoladen Treppe","Escaleras de chocolate","Escadas de Chocolate"}; break;
		case GameData.STAIRS_ID.PIZZA: strings = new string[] {"피자 계단", "ピザ階段", "比萨楼梯", "比薩樓梯", "Pizza Stairs", "Pizza Stairs" ,"Escaliers De Pizza","Scale di pizza","Лестница для пиццы","Pizza Treppe","Escaleras de pizza","Escadas de Pizza"}; break;
		case GameData.STAIRS_ID.PENCIL: strings = new string[] {"연필 계단", "鉛筆階段", "铅笔楼梯", "鉛筆樓梯", "Pencil Stairs", "Pencil Stairs" ,"Escalier crayon","Scale a matita","Карандашная лестница","Bleistift Treppen","lápiz escalera","Escadas de lápis"}; break;
		case GameData.STAIRS_ID.BONE: strings = new string[] {"뼈다귀 계단", "骨の階段", "骨楼梯", "骨樓梯", "Bone stairs", "Bone stairs" ,"Escalier en os","Scale dell'osso","Костяная лестница","Knochen Treppe","Escaleras de hueso","Escadas de óssea"}; break;
		case GameData.STAIRS_ID.COIN: strings = new string[] {"코인 계단", "コイン階段", "硬币楼梯", "硬幣樓梯", "Coin stairs", "Coin stairs" ,"Escaliers à pièces","Scala della moneta","Лестница для монет","Münz Treppe","Escaleras de monedas","Escadas de moedas"}; break;
		case GameData.STAIRS_ID.GOLD: strings = new string[] {"골드 계단", "金の階段", "黄金楼梯", "黃金樓梯", "Gold stairs", "Gold stairs" ,"Escalier d'or","Scale d'oro","Золотая лестница","Goldene Treppe","Escaleras de oro","Escadas de ouro"}; break;
		case GameData.STAIRS_ID.SILVER: strings = new string[] {"실버 계단", "銀の階段", "银楼梯", "銀樓梯", "Silver stairs", "Silver stairs" ,"Escalier d'argent","Scale d'argento","Серебряная лестница","Silberne Treppe","Escaleras de plata","Escadas de prata"}; break;
		case GameData.STAIRS_ID.WING: strings = new string[] {"날개 계단", "翼階段", "翼楼梯", "翼樓梯", "Wing Stairs", "Wing Stairs" ,"aile escalier","ali scala","крыло лестница","Flügel Treppen","Ala Escaleras","Asa Escadas"}; break;
		case GameData.STAIRS_ID.TEMPLE: strings = new string[] {"신전 계단", "神殿の階段", "寺楼梯", "寺樓梯", "Temple Stairs", "Temple Stairs" , "Sanctuaire escalier","tempio scala","храм лестница","Schrein Treppen","Santuario Escaleras","Santuário Escadas"}; break;
		case GameData.STAIRS_ID.GAME: strings = new string[] {"게임패드 계단", "ゲームパッドの階段", "游戏手柄楼梯", "遊戲手柄樓梯", "Game Pad Stairs", "Game Pad Stairs", "Manette de jeu escaliers","Game Pad scala","Геймпад Лестница","Gamepad Treppe","Game Pad Escaleras","Game Pad Escadas" }; break;
		case GameData.STAIRS_ID.BATTERY: strings = new string[] {"배터리 계단", "バッテリー階段", "电池楼梯", "電池樓梯", "Battery Stairs", "Battery Stairs" , "Escalier à piles","batteria scala","аккумулятор лестница","Batterie Treppen","Batería Escaleras","Bateria Escadas"}; break;
		case GameData.STAIRS_ID.MUSHROOM: strings = new string[] {"버섯 계단", "キノコ階段", "蘑菇楼梯", "蘑菇樓梯" , "Mushroom stairs", "Mushroom stairs" ,"Escalier de champignon","Scala fungo","Лестница гриб","Pilz Treppe","Escaleras de hongos","Escadas de cogumelo"}; break;
		case GameData.STAIRS_ID.PUDDING: strings = new string[] {"푸딩 계단", "プリン階段", "布丁楼梯", "布丁樓梯" , "Pudding stairs", "Pudding stairs" ,"Escalier de pudding","Scala budino","Лестница пудинг","Pudding Treppe","Escaleras de pudín","Escadas de pudim"}; break;
		case GameData.STAIRS_ID.TROPHY: strings = new string[] {"트로피 계단", "トロフィー階段", "锦标楼梯", "奖杯的樓梯" , "Trophy stairs", "Trophy stairs" ,"Escalier de trophée","Scala trofeo","Лестница трофей","Trophäe Treppe","Escaleras de trofeo","Escadas de troféu"}; break;
		case GameData.STAIRS_ID.BAG: strings = new string[] {"가방 계단", "バッグ階段", "包楼梯", "包樓梯", "Bag stairs", "Bag stairs" ,"Escalier de Sac","Scala Borsa","Лестница Сумка","Tasche Treppe","Escaleras de Bolso","Escadas de Bolsa"}; break;
		}
		// Indexes without a bounds check or fallback. For example, HELL with LanguageType
		// converting to 9 returns "Hölle Treppe", while an index of 12 or more, or a negative one,
		// throws.
		return strings[System.Convert.ToInt32(LanguageType)];
	}
	
	/// <summary>
	/// Works the same way as getStairsName: the switch picks one array per map and LanguageType's
	/// integer value picks the entry. The arrays use the same slot order, so a language index must
	/// mean the same language in both methods.
	/// </summary>
	public string getMapName(GameData.MAP_ID mapID) {
		// The empty default plays the same role as in getStairsName: an unlisted map ID reaches
		// the return with zero entries and throws.
		string[] strings = new string[0];
		
		switch(mapID) {
		// Worked example: with LanguageType converting to 6, MAP_CITY returns "Ville", because
		// slots 0 to 5 hold the Korean, Japanese, two Chinese and two English entries.
		case GameData.MAP_ID.MAP_CITY: strings = new string[] { "도시", "都会" , "城市", "城市", "City", "City", "Ville", "Città", "Город", "Stadt", "Ciudad", "Cidade"}; break;
		case GameData.MAP_ID.MAP_JUNGLE: strings = new string[] { "정글", "ジャングル" , "密林", "叢林", "Jungle", "Jungle", "Jungle", "Giungla", "Джунгли", "Dschungel", "Selva", "Selva" }; break;
		case GameData.MAP_ID.MAP_SPACECITY: strings = new string[] { "우주도시", "宇宙都市" , "太空城市", "太空城市", "Space City", "Space City", "Ville spatiale", "Città spaziale", "Космический город", "Weltraumstadt", "Ciudad espacial", "Espaço urbano" }; break;
		case GameData.MAP_ID.MAP_TOWER: strings = new string[] { "무한의 탑", "無限の塔" , "无限之塔", "無限之塔", "Infinite Tower", "Infinite Tower", "Tour infinie", "Torre infinita","Бесконечная башня","Unendlicher Turm","Torre infinita","Torre infinita"}; break;
		case GameData.MAP_ID.MAP_TREE: strings = new string[] {"무한의 나무", "無限の木" , "无限之树", "無限之樹", "Infinite Tree", "Infinite Tree","Arbre infini","Albero infinito","Бесконечное дерево","Unendlicher Baum","Árbol infinito","Árvore infinita"}; break;
		case GameData.MAP_ID.MAP_CANDY: strings = new string[] { "과자 나라", "お菓子の国" , "饼干王国", "餅乾王國", "Cookie Land", "Cookie Land", "Pays des biscuits", "Terra dei dolcetti", "Земля печенья", "Keksland", "Tierra de las galletas", "Terra do biscoito"}; break;
		case GameData.MAP_ID.MAP_CEMETERY: strings = new string[] { "공동묘지", "霊園", "公墓" , " 公墓" , "Cemetery", "Cemetery", "Cimetière", "Cometa", "Кометный", "Kometenhaft", "Cometas", "Cometário"}; break;
		case GameData.MAP_ID.MAP_CHINA: strings = new string[] { "중국", "中国", "中国", " 中國", "China", "China", "Chine", "Cina", "Кита́й", "China", "China", "China" }; break;
		case GameData.MAP_ID.MAP_WINTER: strings = new string[] { "겨울밤", "冬の夜" , "冬夜", " 冬夜", "Winter Night", "Winter Night", "Nuit d’hiver", "Notte d'Inverno", "Зимняя ночь", "Winternacht", "Noche de invierno", "Noite de Inverno"}; break;
		// Only slot 0 differs here; slots 1 through 11, the Japanese and Chinese slots included,
		// all return "Arcade Tower".
		case GameData.MAP_ID.MAP_ARCADE: strings = new string[] { "아케이드 타워", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower", "Arcade Tower"}; break;
		case GameData.MAP_ID.MAP_DESERT: strings = new string[] { "사막", "砂漠", "沙漠", "沙漠", "Desert", "Desert", "Désert", "Deserto", "пустыня", "Wüste", "Desierto", "Deserto"}; break;
		case GameData.MAP_ID.MAP_PARK: strings = new string[] { "놀이공원", "遊園地", "游乐园", "遊樂園" , "Amusement park", "Amusement park", "Parc d'attractions", "Parco divertimenti","Парк развлечений","Vergnügungspark","Parque de atracciones","Parque de diversões"}; break;
		case GameData.MAP_ID.MAP_BEACH: strings = new string[] { "해변", "ビーチ" , "海滩", "海灘", "Beach", "Beach", "Plage", "Spiaggia", "пляж", "Strand", "Playa", "de praia"}; break;
		case GameData.MAP_ID.MAP_SCHOOL: strings = new string[] { "학교", "學校" , "学校", "學校", "School", "School", "L'école", "scuola", "школа", "Schule", "Escuela", "Escola"}; break;
		case GameData.MAP_ID.MAP_ROBOTBASE: strings = new string[] { "로봇 기지", "ロボット基地" , "机器人基地", "機器人基地", "Robot Base", "Robot Base", "Base de robot", "Base robot", "Робот база", "Roboterbasis", "Base de robot", "Base do robô"}; break;
		case GameData.MAP_ID.MAP_CLASSROOM: strings = new string[] { "교실", "教室", "教室", "教室", "Classroom", "Classroom", "salle de cours", "Aula", "Класс", "Klassenzimmer", "Salón de clases", "Sala de aula"}; break;
		}
		// Unlike getFurnitureTypeName, there is no length check, so a short array or an
		// out-of-range LanguageType throws instead of falling back to Korean.
		return strings[System.Convert.ToInt32(LanguageType)];
	}

	/// <summary>
	/// Returns the furniture category name. Every array here has exactly one entry, the Korean
	/// name, which is returned for any language whose slot the array does not have.
	/// </summary>
	public string getFurnitureTypeName(GameData.FURNITURE_ID furnitureType)
	{
		// Stays zero-length when no case matches, so the fallback on the return has no slot 0 to
		// use either.
		string[] strings = new string[0];
		
		// Unlike the stairs and map switches, each array here holds one entry. The length check on
		// the return exists for that reason, and it keeps these one-entry arrays from throwing for
		// the other languages.
		switch (furnitureType)
		{
		// This array has one entry, for slot 0 only. Other languages get this entry until it grows
		// to the full 12-slot order.
		case GameData.FURNITURE_ID.WALL: strings = new string[] { "벽" }; break;
		// Same one-entry layout as WALL: only slot 0 is filled, so every language receives this
		// Korean text.
		case GameData.FURNITURE_ID.FLOOR: strings = new string[] { "바닥" }; break;
		case GameData.FURNITURE_ID.BED: strings = new string[] { "침대" }; break;
		case GameData.FURNITURE_ID.SHELF: strings = new string[] { "진열장" }; break;
		case GameData.FURNITURE_ID.DECO: strings = new string[] { "장식" }; break;
		}
		// With the one-element arrays above, any LanguageType above 0 returns slot 0.
		// A furniture ID with no case throws for every language. Adding
		// languages means widening each array to match the 12-slot order used by the other
		// methods.
		int index = System.Convert.ToInt32(LanguageType);
		// The check runs per array, so a case can be widened by itself. For example, if one array
		// held 5 entries, LanguageType 3 would return its own slot 3, but LanguageType 9 would
		// fall back to slot 0, while the one-entry arrays kept returning Korean.
		return index < strings.Length ? strings[index] : strings[0];
	}

}
