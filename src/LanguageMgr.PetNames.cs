/*
 * Returns a pet's display name in the current language by looking it up in a hard-coded table. One
 * switch maps each listed PET_ID to a 12-slot string array, and the LanguageType value, cast to
 * int, picks the slot. Nothing is cached or shared: each call builds the array for one pet, reads
 * one element and drops the array. Callers only ever get back a string.
 */
using UnityEngine;
using static GameData;

public partial class LanguageMgr : Singleton<LanguageMgr> {

	/// <summary>
	/// The result comes from two steps: petID picks the row, then LanguageType picks the column.
	/// The same LanguageType value is applied to every pet, so the slot order must be the same in
	/// every row. No pet ID or language value is checked before indexing.
	/// </summary>
	public string getPetName(PET_ID petID)
	{
		// This empty array is the fallback when petID matches no case. Its length is 0, so the
		// index at the return throws IndexOutOfRangeException for every LanguageType. An unlisted
		// pet fails loudly instead of returning an empty string or null.
		string[] petName = new string[0];

		// Every case assigns a new 12-element array and breaks, so each call allocates exactly one
		// row. Reading the rows shown, slot 0 holds Korean, 1 Japanese, 2 Simplified Chinese, 3
		// Traditional Chinese, 4 and 5 English, 6 French, 7 Italian, 8 Russian, 9 German, 10
		// Spanish and 11 Portuguese.
		switch(petID)
		{
		// Worked example: if LanguageType casts to 6, PET_DOG returns "Chiot"; if it casts to 0,
		// the result is "강아지". Because of the explicit size, the compiler rejects any initializer
		// that does not hold exactly 12 values. A new pet row with a missing or extra entry
		// therefore fails to build instead of shifting languages at run time.
		case PET_ID.PET_DOG : petName = new string[12] { "강아지", "犬", "小狗", "小狗", "Puppy",
														 "Puppy", "Chiot", "Cagnolino", "Щенок", "Welpe", "Cachorro", "Cãozinho"}; break;
		// Slots 4 and 5 carry the same English text here and in every other row, so indexes 4 and
		// 5 always give identical results. Adding a language means adding a slot to every case and
		// raising each declared size. Otherwise the new LanguageType value runs past the end of
		// the array.
		case PET_ID.PET_CAT : petName = new string[12] { "고양이", "猫", "小猫", "小貓", "Cat",
														 "Cat", "Chat", "Gatto", "Кошка", "Katze", "Gato", "Gato"}; break;
		case PET_ID.PET_PIG : petName = new string[12] { "돼지", "豚", "小猪", "小豬", "Pig",
														 "Pig", "Cochon", "Maiale", "Свинья", "Schwein", "Cerdo", "Porco"}; break;
		case PET_ID.PET_PENGUIN : petName = new string[12] { "펭귄", "ペンギン", "企鹅", "企鵝", "Penguin",
														     "Penguin", "Pingouin", "Pinguino", "Пингвин", "Pinguin", "Pingüino", "Pinguim"}; break;
		case PET_ID.PET_FLOWER : petName = new string[12] { "꽃", "花", "生花", "小花", "Flower",
														    "Flower", "Fleur", "Fiore", "Цветок", "Blume", "Flor", "Flor"}; break;
		case PET_ID.PET_GORILLA : petName = new string[12] { "고릴라", "ゴリラ", "大猩猩", "大猩猩", "Gorilla",
														     "Gorilla", "Gorille", "Gorilla", "Горилла", "Gorilla", "Gorila", "Gorila"}; break;
		case PET_ID.PET_SNAIL : petName = new string[12] { "달팽이", "カタツムリ", "蜗牛", "蝸牛", "Snail",
														   "Snail", "Escargot", "Serpente", "Улитка", "Schnecke", "Caracol", "Caracol"}; break;
		case PET_ID.PET_PARROT : petName = new string[12] { "앵무새", "オウム", "鹦鹉", "鸚鵡", "Parrot",
														    "Parrot", "Perroquet", "Pappagallo", "Попугай", "Papagei", "Loro", "Papagaio"}; break;
		case PET_ID.PET_TUNA : petName = new string[12] { "참치", "マグロ", "金枪鱼", "鮪魚", "Tuna",
														  "Tuna", "Thon", "Tonno", "Тунец", "Thunfisch", "Atún", "Atum"}; break;
		case PET_ID.PET_RABBIT : petName = new string[12] { "토끼", "ウサギ", "兔子", "小兔", "Rabbit",
														    "Rabbit", "Lapin", "Coniglio", "Кролик", "Hase", "Conejo", "Coelho"}; break;
		case PET_ID.PET_DINOSAUR : petName = new string[12] { "공룡", "恐竜", "恐龙", "恐龍", "Dinosaur",
														      "Dinosaur", "Dinosaure", "Dinosauro", "Динозавр", "Dinosaurier", "Dinosaurio", "Dinossauro"}; break;
		// Several slots share one spelling in this row: indexes 4, 5, 6, 7 and 10 all return
		// "Robot". So identical output for different languages does not by itself mean the index
		// is wrong.
		case PET_ID.PET_ROBOT : petName = new string[12] { "로봇", "ロボット", "机器人", "機器人", "Robot",
														    "Robot", "Robot", "Robot", "Робот", "Roboter", "Robot", "Robô"}; break;
		case PET_ID.PET_CHAMELEON : petName = new string[12] { "카멜레온", "カメレオン", "变色龙", "變色龍", "Chameleon",
															   "Chameleon", "Caméléon", "Camaleonte", "Хамелеон", "Chamäleon", "Camaleón", "Camaleão"}; break;
		case PET_ID.PET_TREE : petName = new string[12] { "나무", "木", "大树", "大樹", "Tree",
														  "Tree", "Arbre", "Albero", "Дерево", "Baum", "Árbol", "Árvore"}; break;
		case PET_ID.PET_KANGAROO : petName = new string[12] { "캥거루", "カンガルー", "袋鼠", "袋鼠", "Kangaroo",
															  "Kangaroo", "Kangourou", "Canguro", "Кенгуру", "Känguru", "Canguro", "Canguru"}; break;
		case PET_ID.PET_SCARECROW : petName = new string[12] { "허수아비", "カカシ", "稻草人", "稻草人", "Scarecrow",
															   "Scarecrow", "Épouvantail", "Spaventapasseri", "Пугало", "Vogelscheuche", "Espantapájaros", "Espantalho"}; break;
		case PET_ID.PET_FROG : petName = new string[12] { "개구리", "蛙", "青蛙", "青蛙", "Frog",
														  "Frog", "Grenouille", "Rana", "Лягушка", "Frosch", "Rana", "Rã"}; break;
		case PET_ID.PET_MOLE : petName = new string[12] { "두더지", "モグラ", "鼹鼠", "鼴鼠", "Mole",
														  "Mole", "Taupe", "Talpa", "Крот", "Maulwurf", "Topo", "Toupeira"}; break;
		case PET_ID.PET_SEAL : petName = new string[12] { "바다표범", "アザラシ", "海豹", "海豹", "Seal",
														  "Seal", "Phoque", "Gabbiano", "Тюлень", "Seehund", "Foca", "Foca"}; break;
		case PET_ID.PET_CROCODILE : petName = new string[12] { "악어", "ワニ", "鳄鱼", "鱷魚", "Crocodile",
															   "Crocodile", "Crocodile", "Coccodrillo", "Крокодил", "Krokodil", "Cocodrilo", "Crocodilo"}; break;
		// Multi-word names keep their inner space; index 4 returns "Flying Squirrel" as one
		// string. Entries are returned exactly as stored, with no trimming, casing or formatting
		// applied.
		case PET_ID.PET_FLYINGSQUIRREL : petName = new string[12] { "날다람쥐", "むささび", "飞鼠", "飛鼠", "Flying Squirrel",
															        "Flying Squirrel", "Écureuil volant", "Scoiattolo volante", "Белка-летяга", "Flughörnchen", "Ardilla voladora", "Esquilo voador"}; break;
		case PET_ID.PET_BLOWFISH : petName = new string[12] { "복어", "フグ", "河豚", "河豚", "Puffer Fish",
															  "Puffer Fish", "Poisson-globe", "Pesce palla", "Рыба фугу", "Kugelfisch", "Pez globo", "Peixe-bola"}; break;
		case PET_ID.PET_GENIE : petName = new string[12] { "지니", "ジーニー", "吉尼", "精靈", "Jinn",
														   "Jinn", "Djinn", "Genio", "Джинн", "Dschinn", "Genio", "Jinn"}; break;
		// Only slot 0 differs in this row. Indexes 1 through 11 all return the same lowercase
		// Latin text, so every language other than slot 0 sees one shared spelling.
		case PET_ID.PET_RAIKY : petName = new string[12] { "라이키", "raiky", "raiky", "raiky", "raiky",
														   "raiky", "raiky", "raiky", "raiky", "raiky", "raiky", "raiky"}; break;
		case PET_ID.PET_FOX : petName = new string[12] { "구미호", "キツネ", "狐狸", "狐狸", "Fox",
														 "Fox", "Renard", "Volpe", "Лисица", "Fuchs", "Zorro", "Raposa"}; break;
		case PET_ID.PET_RUDOLPH : petName = new string[12] { "루돌프", "ルドルフ", "鲁道夫", "魯道夫", "Rudolph",
															 "Rudolph", "Rêne", "Rodolfo", "Рудольф", "Rudolph", "Rodolfo", "Rudolph"}; break;
		case PET_ID.PET_WOLF : petName = new string[12] { "늑대", "狼", "大灰狼", "大灰狼", "Wolf",
														  "Wolf", "Loup", "Lupo", "Волк", "Wolf", "Lobo", "Lobo"}; break;
		case PET_ID.PET_DONKEY : petName = new string[12] { "당나귀", "ロバ", "笨驴", "笨驢", "Donkey",
														    "Donkey", "Âne", "Scimmia", "Осел", "Esel", "Burro", "Asno"}; break;
		case PET_ID.PET_GOLDENPIG : petName = new string[12] { "황금돼지", "黄金豚", "黄金猪", "黃金豬", "Gold Pig",
															    "Gold Pig", "Cochon doré", "Maiale d'oro", "Золотой поросенок", "Goldschwein", "Cerdo dorado", "Porco de ouro"}; break;
		case PET_ID.PET_POLARBEAR : petName = new string[12] { "북극곰", "北極熊", "北极熊", "北極熊", "Polar Bear",
															   "Polar Bear", "Ours polaire", "Orso polare", "Белый медведь", "Eisbär", "Oso polar", "Urso polar"}; break;
		case PET_ID.PET_SKUNK : petName = new string[12] { "스컹크", "スカンク", "臭鼬", "臭鼬", "Skunk",
														   "Skunk", "Mouffette", "Puzzola", "Скунс", "Stinktier", "Mofeta", "Doninha Fedorenta"}; break;
		case PET_ID.PET_MEERKAT : petName = new string[12] { "미어캣", "ミーアキャット", "狐獴", "狐獴", "Meerkat",
															 "Meerkat", "Suricate", "Suricata suricatta", "Сурикат", "Erdmännchen", "Suricata suricatta", "Suricata suricatta"}; break;
		case PET_ID.PET_GARGOYLE : petName = new string[12] { "가고일", "ガーゴイル", "石像鬼", "石像鬼", "Gargoyle",
															  "Gargoyle", "Gargouille", "Gargolla", "Гаргулья", "Wasserspeier", "Gárgola", "Gárgula"}; break;
		case PET_ID.PET_WINDUPTOY : petName = new string[12] { "태엽인형", "ぜんまい式おもちゃ", "发条玩具", "發條玩具", "Wind-up toy",
															   "Wind-up toy", "Jouet de liquidation", "Giocattolo windup", "заводна́я пружи́на игрушка", "Aufziehspielzeug", "Juguete de cuerda", "Brinquedo de corda"}; break;
		case PET_ID.PET_ENTEROCTOPUS : petName = new string[12] { "문어", "ミズダコ", "章鱼", "章魚", "Octopus",
																  "Octopus", "Pieuvre", "Piovra", "Oсьмино́г", "Oktopus", "Pulpo", "Polvo"}; break;
		case PET_ID.PET_HAMBURGER : petName = new string[12] { "햄버거", "ハンバーガー", "汉堡包", "漢堡包", "Hamburger",
															   "Hamburger", "Hamburger", "Hamburger", "Гамбургер", "Hamburger", "Hamburguesa", "Hambúrguer"}; break;
		// Capitalization is not consistent across rows; here index 6 returns "serpent" in
		// lowercase. Any casing a caller wants must be applied after this method returns.
		case PET_ID.PET_SNAKE : petName = new string[12] { "뱀", "ヘビ", "蛇", "蛇", "Snake",
														   "Snake", "serpent", "serpente", "змея", "Schlange", "serpiente", "serpente"}; break;
		case PET_ID.PET_CHICKEN : petName = new string[12] { "닭", "鶏", "鸡", "雞", "Chicken",
														     "Chicken", " coq", "gallo", "курица", "Huhn", "gallo", "galinha"}; break;
		case PET_ID.PET_CATERPILLAR : petName = new string[12] { "애벌레", "キャタピラー", "毛虫", "毛蟲", "Caterpillar",
															     "Caterpillar", "chenille", "bruco", "гусеница", "Raupe", "oruga", "lagarta"}; break;
		case PET_ID.PET_EAGLE : petName = new string[12] { "독수리", "鷲", "鹰", "鷹", "Eagle",
														   "Eagle", "Aigle", "Aquila", "орел", "Adler", "Águila", "Águia"}; break;
		case PET_ID.PET_CACTUS : petName = new string[12] { "선인장", "サボテン", "仙人掌", "仙人掌", "Cactus",
															"Cactus", "Cactus", "Cactus", "кактус", "Kaktus", "Cactus", "Cactus"}; break;
		case PET_ID.PET_UNICORN : petName = new string[12] { "유니콘", "ユニコーン", "独角兽", "獨角獸", "Unicorn",
															 "Unicorn", "Licorne", "Unicorno", "единорог", "Einhorn", "Unicornio", "Unicórnio"}; break;
		case PET_ID.PET_ALPACA : petName = new string[12] { "알파카", "アルパカ", "羊驼", "羊駝", "Alpaca",
														    "Alpaca", "Alpaga", "Alpaca", "Альпака", "Alpaca", "Alpaca", "Alpaca"}; break;
		// Like the RAIKY row, only slot 0 holds its own text. Any LanguageType from 1 to 11
		// returns "Bull".
		case PET_ID.PET_BULL : petName = new string[12] { "황소", "Bull", "Bull", "Bull", "Bull",
														  "Bull", "Bull", "Bull", "Bull", "Bull", "Bull", "Bull"}; break;
		// Same layout as the row above: index 0 gives "송편" and indexes 1 through 11 all give
		// "Ricecake".
		case PET_ID.PET_RICECAKE : petName = new string[12] { "송편", "Ricecake", "Ricecake", "Ricecake", "Ricecake",
															  "Ricecake", "Ricecake", "Ricecake", "Ricecake", "Ricecake", "Ricecake", "Ricecake"}; break;
		case PET_ID.PET_PELICAN : petName = new string[12] { "펠리컨", "ペリカン", "鹈", "鹈", "Pelican",
															 "Pelican", "Pélican", "Pellicano", "Пеликан", "Pelikan", "Pelícano", "Pelicano"}; break;
		case PET_ID.PET_RACCOON : petName = new string[12] { "너구리", "ラクーン", "狸", "狸", "Raccoon",
															 "Raccoon", "raton laveur", "procione", "енот", "Waschbär", "mapache", "guaxinim"}; break;
		case PET_ID.PET_TURTLE : petName = new string[12] { "거북이", "かめ", "龟", "龜", "Turtle",
															"Turtle", "Tortue", "Tartaruga", "черепаха", "Schildkröte", "Tortuga", "Tartaruga"}; break;
		case PET_ID.PET_GRIFFIN : petName = new string[12] { "그리핀", "グリフィン", "格里芬", "格里芬", "Griffin",
															 "Griffin", "Griffon", "Grifone", "грифон", "Greif", "Grifo", "Grifo"}; break;
		// Index 4 here returns "christmas tree", starting with a lowercase letter and containing a
		// space. The value is passed through unchanged, like every other entry.
		case PET_ID.PET_CHRISTMASTREE : petName = new string[12] { "크리스마스 트리", "クリスマスツリー", "圣诞树", "聖誕樹", "christmas tree",
																   "christmas tree", "Sapin de Noël", "albero di Natale", "Рождественская елка", "Weihnachtsbaum", "árbol de Navidad", "árvore de Natal"}; break;
		case PET_ID.PET_WHITETIGER : petName = new string[12] { "백호", "ホワイトタイガー", "白老虎", "白老虎", "White tiger",
																"White tiger", "Tigre blanc", "Tigre bianca", "Белый тигр", "Weißer Tiger", "Tigre blanco", "Tigre branco"}; break;
		case PET_ID.PET_DWARFS : petName = new string[12] { "난쟁이", "小人", "小矮人", "小矮人", "Dwarfs",
														    "Dwarfs", "Nains", "Nani", "Гномы", "Zwerge", "Enanos", "Anões"}; break;
		case PET_ID.PET_OWL : petName = new string[12] { "부엉이", "ミミズク", "猫头鹰", "貓頭鷹", "Owl",
														 "Owl", "Hibou", "Allòcco", "филин", "Eule", "Búho", "Coruja"}; break;
		case PET_ID.PET_CORAL : petName = new string[12] { "산호", "コーラル", "珊瑚", "珊瑚", "Coral",
														   "Coral", "Corail", "Corallo", "коралловый", "Koralle", "Coral", "Coral"}; break;
		case PET_ID.PET_MUSHROOM : petName = new string[12] { "버섯", "キノコ", "蘑菇", "蘑菇", "Mushroom",
															  "Mushroom", "Champignon", "Fungo", "Гриб", "Pilz", "Champiñón", "Cogumelo"}; break;
		case PET_ID.PET_BAT : petName = new string[12] { "박쥐", "コウモリ", "蝙蝠", "蝙蝠", "Bat",
														 "Bat", "Chauve souris", "Pipistrello", "летучая мышь", "Fledermaus", "Murciélago", "Morcego"}; break;
		// Slots 1, 2 and 3 hold the same character, so the Japanese and both Chinese indexes
		// return identical text for this pet.
		case PET_ID.PET_DEER : petName = new string[12] { "사슴", "鹿", "鹿", "鹿", "Deer",
														  "Deer", "cerf", "cervo", "олень", "Hirsch", "ciervo", "cervo"}; break;
		case PET_ID.PET_LITTLEGHOST : petName = new string[12] { "꼬마유령", "少し幽霊", "小鬼魂", "小鬼魂", "Little Ghost",
																 "Little Ghost", "petit fantôme", "piccolo fantasma", "маленький призрак", "kleiner Geist", "pequeño fantasma", "pequeno fantasma"}; break;
		case PET_ID.PET_SAUSAGE : petName = new string[12] { "소세지", "ソーセージ", "香肠", "香腸", "Sausage",
															 "Sausage", "Saucisse", "Salsiccia", "Колбаса", "Wurst", "Salchicha", "Salsicha"}; break;
		case PET_ID.PET_COOKIE : petName = new string[12] { "쿠키", "クッキー", "曲奇饼", "曲奇餅", "Cookie",
															"Cookie", "Biscuit", "biscotto", "печенье", "Plätzchen", "Cookies", "Cookies"}; break;
		case PET_ID.PET_SCALLOP : petName = new string[12] { "대왕 조개", "ジャイアントクラム", "巨蛤", "巨蛤", "Great clam",
															 "Great clam", "Palourde géante", "Vongola gigante", "Гигантский моллюск", "Riesenmuschel", "Almeja gigante", "Ameijoa gigante"}; break;
		case PET_ID.PET_DIONAEA : petName = new string[12] { "식충식물", "ディオネア", "肉食植物", "肉食植物", "Dionaea",
															 "Dionaea", "Plante carnivore", "Pianta carnivora", "Хищные растения", "Fleischfressende Pflanze", "Planta carnívora", "Planta carnívora"}; break;
		case PET_ID.PET_BULLDOG : petName = new string[12] { "불독", "ブルドッグ", "牛头犬", "牛頭犬", "Bulldog",
															 "Bulldog", "Bouledogue", "Bulldog", "Бульдог", "Bulldogge", "Buldog", "Buldogue"}; break;
		case PET_ID.PET_SLOTH : petName = new string[12] { "나무늘보", "ナマケモノ", "树懒", "樹懶", "Sloth",
														   "Sloth", "Paresseux", "bradipo", "леность", "Faultier", "Perezoso", "Preguiça"}; break;
		case PET_ID.PET_ICECREAM : petName = new string[12] { "팥빙수", "アイスクリーム", "冰淇淋", "冰淇淋", "Ice Cream",
															  "Ice Cream", "Crème glacée", "Gelato", "мороженое", "Eis", "Helado", "Sorvete"}; break;
		case PET_ID.PET_AXOLOTL : petName = new string[12] { "우파루파", "ウパルパ", "蝾螈", "蠑螈", "Axolotl",
															 "Axolotl", "Axolotl", "Axolotl", "аксолотль", "Axolotl", "Ajolote", "Axolote"}; break;
		case PET_ID.PET_GIRAFFE : petName = new string[12] { "기린", "キリン", "长颈鹿", "長頸鹿", "Giraffe",
															 "Giraffe", "Girafe", "Giraffa", "Жирафа", "Giraffe", "Jirafa", "Girafa"}; break;
		case PET_ID.PET_SEAPINEAPPLE : petName = new string[12] { "멍게", "シーパイナップル", "海菠萝", "海菠蘿", "Sea pineapple",
																  "Sea pineapple", "Ananas de mer", "Ananas di mare", "Морской ананас", "Sea Ananas", "Piña de mar", "Abacaxi mar"}; break;
		// Each row is independent. Editing one language's entry in one case affects only that pet
		// at that index, and there is no shared list of names to keep in step.
		case PET_ID.PET_DOBERMAN : petName = new string[12] { "도베르만", "ドーベルマン", "杜宾", "杜賓", "Doberman",
															  "Doberman", "Doberman", "Doberman", "доберман", "Dobermann", "Caballero", "doberman"}; break;
		case PET_ID.PET_PEACOCK : petName = new string[12] { "공작", "孔雀", "孔雀", "孔雀", "Peacock",
															 "Peacock", "Paon", "pavone", "павлин", "Pfau", "Pavo real", "Pavão"}; break;
		case PET_ID.PET_MIMIC : petName = new string[12] { "미믹", "ミミック", "摹拟", "摹擬", "Mimic",
														   "Mimic", "Mimer", "mimare", "Мимические", "Nachahmen", "Mimick", "Mimick"}; break;
		case PET_ID.PET_SHRIMP : petName = new string[12] { "새우", "エビ", "虾", "蝦", "Shrimp",
															"Shrimp", "Crevette", "Gamberetto", "омар", "Garnele", "Camarón", "Camarão"}; break;
		case PET_ID.PET_TOAD : petName = new string[12] { "두꺼비", "ヒキガエル", "蟾蜍", "蟾蜍", "Toad",
														  "Toad", "Crapaud", "Rospo", "жаба", "Kröte", "Sapo", "Sapo"}; break;
		case PET_ID.PET_BEE : petName = new string[12] { "꿀벌", "ミツバチ", "蜜蜂", "蜜蜂", "Bee",
														 "Bee", "abeille", "Ape", "пчелка", "Biene", "abeja", "Abelha"}; break;
		case PET_ID.PET_SHOOTINGSTAR : petName = new string[12] { "별똥별", "流れ星", "贼星", "賊星", "Shooting Star",
																  "Shooting Star", "Étoile filante", "Stella cadente", "Падающая звезда", "Sternschnuppe", "Estrella fugaz", "Estrela cadente"}; break;
		case PET_ID.PET_TANK : petName = new string[12] { "탱크", "戦車", "坦克", "坦克", "Tank",
														  "Tank", "Char", "Carro armato", "танк", "Panzer", "Tanque", "Tanque"}; break;
		case PET_ID.PET_LUGGAGE : petName = new string[12] { "여행가방", "旅行用バッグ", "旅行包", "旅行包", "Luggage",
															 "Luggage", "Sac de voyage", "Borsa da viaggio", "Дорожная сумка", "Reisetasche", "Bolsa de viaje", "Bolsa de viagem"}; break;
		case PET_ID.PET_UDON : petName = new string[12] { "우동", "うどん", "乌冬面", "烏冬面", "Udon",
														  "Udon", "Udon", "Udon", "Удон", "Udon", "Udon", "Udon"}; break;
		case PET_ID.PET_SHEEP : petName = new string[12] { "양", "羊", "羊", "羊", "Sheep",
														   "Sheep", "Mouton", "pecora", "овца", "Schafe", "Ovejas", "Ovelhas"}; break;
		case PET_ID.PET_HERMITCRAB : petName = new string[12] { "소라게", "ヤドカリ", "寄居蟹", "寄居蟹", "Hermit Crab",
																"Hermit Crab", "Le sorgho", "Paguro", "Рак-Отшельник", "Einsiedlerkrebs", "Cangrejo ermitaño", "Caranguejo eremita"}; break;
		case PET_ID.PET_DIARY : petName = new string[12] { "다이어리", "日記", "日记", "日記", "Diary",
														   "Diary", "Journal intime", "Diario", "Дневник", "Tagebuch", "Diario", "Diário"}; break;
		case PET_ID.PET_LION : petName = new string[12] { "사자", "ライオン", "狮子", "獅子", "Lion",
														  "Lion", "Lion", "Leone", "лев", "Löwe", "León", "Leão"}; break;
		case PET_ID.PET_HEDGEHOG : petName = new string[12] { "고슴도치", "ハリネズミ", "猬", "猬", "Hedgehog",
															  "Hedgehog", "Hérisson", "Riccio", "Ежик", "Igel", "Erizo", "Ouriço"}; break;
		// Slots 4 through 9 and slot 11 share one Latin spelling, and slot 10 differs by one
		// letter. Index 10 therefore returns a different string from its neighbours.
		case PET_ID.PET_TOTEM : petName = new string[12] { "장승", "韓国トーテム", "長栍", "長栍", "KoreaTotem",
														   "KoreaTotem", "KoreaTotem", "KoreaTotem", "KoreaTotem", "KoreaTotem", "CoreaTotem", "KoreaTotem"}; break;
		case PET_ID.PET_OSTRICH : petName = new string[12] { "타조", "ダチョウ", "鸵鸟", "鴕鳥", "Ostrich",
															 "Ostrich", "Autruche", "Struzzo", "страус", "Strauß", "Avestruz", "Avestruz"}; break;
		case PET_ID.PET_MOUSE : petName = new string[12] { "쥐", "ラット", "鼠", "鼠", "Mouse",
														   "Mouse", "Le rat", "ratto", "мышь", "Rat", "Rata", "Rato"}; break;
		case PET_ID.PET_CLOCK : petName = new string[12] { "알람시계", "めざましとけい", "闹钟", "鬧鐘", "Alarm Clock",
														   "Alarm Clock", "réveil", "Sveglia", "Будильник", "Wecker", "despertador", "Despertador"}; break;
		// Slots 1 and 3 match each other while slot 2 differs. Index 1 and index 3 return the same
		// text here, but index 2 does not.
		case PET_ID.PET_BLACKLEOPARD : petName = new string[12] { "흑표범", "黑豹", "美洲狮", "黑豹", "Black Leopard",
																  "Black Leopard", "Léopard noir", "Leopardo nero", "Черный леопард", "Schwarzer Leopard", "Leopardo negro", "Leopardo Preto"}; break;
		case PET_ID.PET_CLOUD : petName = new string[12] { "구름", "雲", "云", "雲", "Cloud",
														   "Cloud", "Nuage", "nuvola", "облако", "Wolke", "Nube", "Nuvem"}; break;
		// The model suffix "No-01" appears only in slots 0, 4 and 5. The other indexes return the
		// bare name.
		case PET_ID.PET_CATBOT : petName = new string[12] { "냥냥봇 No-01", "猫ロボット", "猫机器人", "貓機器人", "Cat bot No-01",
															"Cat bot No-01", "Chat robot", "Robot gatto", "Кот-робот", "Cat Roboter", "Robot gato", "Robô de gato"}; break;
		case PET_ID.PET_BEETLEBOT : petName = new string[12] { "장수풍뎅이 봇", "カブトムシロボット", "甲虫机器人", "甲蟲機器人", "Beetle bot",
															   "Beetle bot", "robot coléoptère", "maggiolino robot", "жук робот", "Skarabäus Roboter", "Robot escarabajo", "Robô Escaravelho"}; break;
		case PET_ID.PET_DESERTFOX : petName = new string[12] { "사막여우", "砂漠のキツネ", "沙漠狐狸", "沙漠狐狸", "Desert fox",
															   "Desert fox", "Renard du désert", "Volpe del deserto", "Пустынная лиса", "Wüstenfuchs", "Zorro del Desierto", "Raposa do Deserto"}; break;
		// This is the last case, and the switch has no default label. Any PET_ID value not listed
		// above, including one added to the enum later, leaves petName as the empty array from the
		// start of the method.
		case PET_ID.PET_GLOBE : petName = new string[12] { "지구본", "地球儀", "世界地球仪", "世界地球儀", "Globe",
														   "Globe", "Globe", "Globo", "земной шар", "Globus", "Globo", "Globo"}; break;
		}



		// The cast turns LanguageType into a zero-based index, so only values 0 through 11 are in
		// range. A negative value or 12 and up throws IndexOutOfRangeException even for a listed
		// pet, and an unlisted pet throws for every value. The returned string is the stored entry
		// itself, with no further lookup.
		return petName[((int)LanguageType)];
	}
}
