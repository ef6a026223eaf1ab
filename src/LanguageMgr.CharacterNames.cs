/*
 * Returns the display name of a character in the language currently selected on LanguageMgr, with
 * some characters named differently per outfit. getCharacterName picks one localized table through
 * a switch on the character id. For characters that have outfits, an exact match on skinIndex then
 * chooses among that character's tables. It indexes the chosen table with LanguageType converted
 * to an int. The method keeps no state of its own and writes nothing; it only reads LanguageType
 * and MAX_LANGUAGE, so the same arguments give the same string for as long as LanguageType stays
 * unchanged. A string already returned does not follow a later change of LanguageType; the caller
 * has to ask again.
 */
using System;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// Returns the display name of a character for the current LanguageType. The name may depend on
	/// the outfit variant. Every case builds a new array on each call, so callers that show names
	/// every frame pay one allocation per call. The result is one entry of that array and is not
	/// cached here.
	/// </summary>
	public string getCharacterName(GameData.CHAR_ID charID, int skinIndex)
	{
		// This default holds MAX_LANGUAGE null entries. It survives only when charID matches no
		// case, because the switch has no default branch. In that case the method returns null
		// rather than throwing. Callers that put the result into a UI text field then show
		// nothing.
		string[] array = new string[MAX_LANGUAGE];
		// Each case fully replaces the array, so the order of the cases does not matter. Every
		// initializer is sized with MAX_LANGUAGE, so the compiler rejects a table with more or
		// fewer strings than MAX_LANGUAGE. A new character or outfit has to supply every slot.
		switch (charID)
		{
		// CHAR_RANDOM has a table separate from CHAR_RANDOMCHARACTER further down. The two ids
		// return different texts, so renaming one does not change the other.
		case GameData.CHAR_ID.CHAR_RANDOM:
			// Slots 1 through 11 of this table all hold the same English words, and only slot 0 is
			// localized. With LanguageType at any value from 1 to 11 the call therefore returns
			// "Random Character". CHAR_RANDOMCHARACTER near the end of the switch returns a
			// localized name in those same slots.
			array = new string[MAX_LANGUAGE]
			{
				"랜덤 캐릭터",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character",
				"Random Character"
			};
			// C# does not let one case section run on into the next label, so every section ends
			// in break. Deleting one is rejected by the compiler; CHAR_RANDOM does not silently
			// pick up the CHAR_SALESMAN table.
			break;
		case GameData.CHAR_ID.CHAR_SALESMAN:
			// The outfit variants are matched by exact value. Any skinIndex other than 1, 2 or 3
			// falls through to the base name, including 0, negative numbers and numbers larger
			// than the variants listed. An unknown outfit therefore still shows a name instead of
			// null.
			if (skinIndex == 1)
			{
				// Chosen only when skinIndex is exactly 1. Trace: charID CHAR_SALESMAN, skinIndex
				// 1 and LanguageType 6 land here and return the seventh string, "Homme d'affaires
				// en vacances". Slots 4 and 5 share one text, so those two language settings read
				// the same for this outfit.
				array = new string[MAX_LANGUAGE]
				{
					"휴가 비지니스맨",
					"休暇中のサラリーマン",
					"休假中的白领",
					"休假中的商人",
					"Vacationing Businessman",
					"Vacationing Businessman",
					"Homme d'affaires en vacances",
					"Uomo d'affari in vacanza",
					"Бизнесмен на отдыхе",
					"erfolgreiche(r) Geschäftsmann",
					"Hombre de negocios de vacaciones",
					"Empresário de férias"
				};
			}
			else if (skinIndex == 2)
			{
				// The else-if chain makes the four tables mutually exclusive, so exactly one
				// assignment runs on each call for this id. Trace: skinIndex 2 with LanguageType 7
				// returns "Uomo d'affari affermato".
				array = new string[MAX_LANGUAGE]
				{
					"성공한 비지니스맨",
					"出世したサラリーマン",
					"成功的白领",
					"成功的商人",
					"Established Businessman",
					"Established Businessman",
					"Homme d'affaires établi",
					"Uomo d'affari affermato",
					"Состоявшийся бизнесмен",
					"Erfolgreiche(r) Geschäftsmann",
					"Hombre de negocios establecido",
					"Empresário estabelecido"
				};
			}
			else if (skinIndex == 3)
			{
				// Slots 2 and 3 hold the same string here, so both of those language settings show
				// identical text for this outfit. Trace: skinIndex 3 with LanguageType 10 returns
				// "Pequeño oficinista".
				array = new string[MAX_LANGUAGE]
				{
					"꼬마 비지니스맨",
					"小さなビニジスマン",
					"小上班族",
					"小上班族",
					"Little business man",
					"Little business man",
					"Petit employé de bureau",
					"Piccolo impiegato",
					"Малый офисный работник",
					"Kleiner Büroangestellter",
					"Pequeño oficinista",
					"Garoto empregado de empresa"
				};
			}
			else
			{
				// This else keeps the result non-null for CHAR_SALESMAN whatever skinIndex holds.
				// Trace: skinIndex 7 fails the tests for 1, 2 and 3 and lands here; with
				// LanguageType 4 the call returns "Businessman".
				array = new string[MAX_LANGUAGE]
				{
					"비지니스맨",
					"ビジネスマン",
					"白领",
					"白領",
					"Businessman",
					"Businessman",
					"Homme d'affaires",
					"Uomo d'affari",
					"Бизнесмен",
					"Geschäftsmann",
					"Hombre de negocios",
					"Empresário"
				};
			}
			// By this point every branch of the if chain has replaced array. The null-filled
			// default from the top of the method can therefore never be returned for this
			// character, for any skinIndex.
			break;
		// Same shape as CHAR_SALESMAN: three exact-match outfit tables and a base table in the
		// final else. That else catches 0, negative values and anything above 3.
		case GameData.CHAR_ID.CHAR_CHEERLEADER:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 6 returns "Bikini Pom-pom girl". With
				// LanguageType 7 or 9 the text is "Bikini Cheerleader", which also fills slots 4
				// and 5.
				array = new string[MAX_LANGUAGE]
				{
					"비키니 치어리더",
					"ビキニチアリーダー",
					"比基尼泳衣啦啦队长",
					"比基尼泳衣啦啦隊長",
					"Bikini Cheerleader",
					"Bikini Cheerleader",
					"Bikini Pom-pom girl",
					"Bikini Cheerleader",
					"Бикини Черлидер",
					"Bikini Cheerleader",
					"Bikini Porrista",
					"Biquíni Chefe de torcida"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"한복 치어리더",
					"韓服チアリーダー",
					"韩服啦啦队长",
					"韓服啦啦隊長",
					"Hanbok Cheerleader",
					"Hanbok Cheerleader",
					"Hanbok Pom-pom girl",
					"Hanbok Cheerleader",
					"ханбок Черлидер",
					"Hanbok Cheerleader",
					"Hanbok Porrista",
					"Hanbok Chefe de torcida"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"치파오 치어리더",
					"チャイナドレスチアリーダー",
					"旗袍拉拉队长",
					"旗袍拉拉隊長",
					"Chinese dress cheerleader",
					"Chinese dress cheerleader",
					"Robe chinoise pom-pom girl",
					"Vestito Cinese Cheerleader",
					"Китайская одежда Болельщица",
					"Chinesische Kleider Cheerleader",
					"Cheerleader del cocinero",
					"Vestido chinês Cheerleader"
				};
			}
			else
			{
				// Reached for every skinIndex other than 1, 2 and 3. Slots 4, 5, 7 and 9 hold the
				// same text, so the returned name does not show which of those language settings
				// is active.
				array = new string[MAX_LANGUAGE]
				{
					"치어리더",
					"チアリーダー",
					"啦啦队长",
					"啦啦隊長",
					"Cheerleader",
					"Cheerleader",
					"Pom-pom girl",
					"Cheerleader",
					"Черлидер",
					"Cheerleader",
					"Porrista",
					"Chefe de torcida"
				};
			}
			break;
		// The outfit tests run 1, 2, 3 in turn. Each compares for equality with a different
		// constant, so reordering them would not change any result.
		case GameData.CHAR_ID.CHAR_SHERIFF:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 9 returns "Vagabundencowboy". Slots 4 and 5
				// carry the same text, as they do in most tables in this method.
				array = new string[MAX_LANGUAGE]
				{
					"떠돌이 보안관",
					"さすらいの保安官",
					"流浪保安",
					"流浪保安官",
					"Vagabond Cowboy",
					"Vagabond Cowboy",
					"Cowboy vagabond",
					"Cowboy Vagabondo",
					"Ковбой-бродяга",
					"Vagabundencowboy",
					"Vaquero vagabundo",
					"Cowboy Vagabundo"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"여자 보안관",
					"ガール保安官",
					"女孩警长",
					"女孩警長",
					"Girl sheriff",
					"Girl sheriff",
					"Fille shérif",
					"Ragazza sceriffo",
					"Девочка-шериф",
					"Mädchen Sheriff",
					"Sheriff chica",
					"Xerife menina"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"어둠의 보안관",
					"ダーク保安官",
					"黑暗警长",
					"黑暗警長",
					"Dark Sheriff",
					"Dark Sheriff",
					"Dark Sheriff",
					"Sceriffo Oscuro",
					"Темный шериф",
					"Dunkler Sheriff",
					"Sheriff Oscuro",
					"Xerife escuro"
				};
			}
			else
			{
				// Base sheriff name for skinIndex 0 and for any value outside 1..3. With
				// LanguageType 2 the call returns "保安", while LanguageType 3 returns "保安官", so
				// slots 2 and 3 differ here.
				array = new string[MAX_LANGUAGE]
				{
					"보안관",
					"保安官",
					"保安",
					"保安官",
					"Sheriff",
					"Sheriff",
					"Shérif",
					"Sceriffo",
					"Шериф",
					"Sheriff",
					"Shérif",
					"Xerife"
				};
			}
			break;
		// Boxer follows the three-outfit pattern. A skinIndex of 4 or more is not matched by any
		// test and returns the base table at the end of the chain.
		case GameData.CHAR_ID.CHAR_BOXER:
			if (skinIndex == 1)
			{
				// Each outfit table holds its own complete set of MAX_LANGUAGE strings instead of
				// adding words to the base name, so outfit and base texts can be edited
				// independently. Trace: skinIndex 1 with LanguageType 8 returns "Чемпион по
				// боксу".
				array = new string[MAX_LANGUAGE]
				{
					"챔피언 복서",
					"チャンピオンボクサー",
					"冠军拳击手",
					"拳擊冠軍",
					"Boxing Champion",
					"Boxing Champion",
					"Champion de boxe",
					"Campione di pugilato",
					"Чемпион по боксу",
					"Boxchampion",
					"Campeón de boxeo",
					"Campeão de boxe"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"전설의 복서",
					"伝説のボクサー",
					"传说中的拳击手",
					"傳奇拳擊手",
					"Legendary Boxer",
					"Legendary Boxer",
					"Légende de la boxe",
					"Pugile leggendario",
					"Легендарный боксер",
					"Legendärer Boxer",
					"Boxeador legendario",
					"Pugilista lendário"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"황금 복서",
					"ゴールデンボクサー",
					"黄金拳击手",
					"黃金拳擊手",
					"Golden Boxer",
					"Golden Boxer",
					"Boxeur d’or",
					"Pugile Dorato",
					"Золотой боксер",
					"Goldener Boxer",
					"Boxeador dorado",
					"Pugilista de Ouro"
				};
			}
			else
			{
				// Base boxer table. With LanguageType 9 the return is the literal "Boxer(in)",
				// parentheses included, because the array entry is handed back unchanged.
				array = new string[MAX_LANGUAGE]
				{
					"복서",
					"ボクサー",
					"拳击手",
					"拳擊手",
					"Boxer",
					"Boxer",
					"Boxeur",
					"Pugile",
					"Боксер",
					"Boxer(in)",
					"Boxeador",
					"Pugilista"
				};
			}
			break;
		// This character has only one named variant. Only skinIndex 1 is treated specially, and
		// every other value, 2 and 3 included, gives the base name.
		case GameData.CHAR_ID.CHAR_TENNIS:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 5 returns "Victorious Tennis Player".
				// skinIndex 2 skips this branch and reaches the base table below, which gives
				// "Tennis Player" for the same LanguageType.
				array = new string[MAX_LANGUAGE]
				{
					"승리한 테니스 선수",
					"勝利のテニス",
					"胜利网球",
					"勝利網球",
					"Victorious Tennis Player",
					"Victorious Tennis Player",
					"Tennis victorieux",
					"Tennis vittorioso",
					"Победный теннис",
					"Siegreiches Tennis",
					"Tenis victorioso",
					"Tênis vitorioso"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"테니스 선수",
					"テニスプレイヤー",
					"网球运动员",
					"網球選手",
					"Tennis Player",
					"Tennis Player",
					"Joueur de tennis",
					"Tennista",
					"Теннисист",
					"Tennisspieler(in)",
					"Jugador de tenis",
					"Jogador de tênis"
				};
			}
			break;
		// Dracula has three outfits. The tests use exact equality, so the base name below comes
		// back for skinIndex 0 and for any other unmatched number.
		case GameData.CHAR_ID.CHAR_VAMPIRE:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"드라큘라 부인",
					"ドラキュラの妻",
					"吸血僵尸妻子",
					"吸血鬼德古拉妻子",
					"Dracula Wife",
					"Dracula Wife",
					"Dracula Femme",
					"Moglie di dracula",
					"Жена дракулы",
					"Frau Dracula",
					"Sra. Drácula",
					"Sra Dracula"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"드라큘라 백작",
					"ドラキュラ伯爵",
					"德古拉伯爵",
					"德古拉伯爵",
					"Count Dracula",
					"Count Dracula",
					"Comte Dracula",
					"Conte Dracula",
					"Граф Дракула",
					"Graf Dracula",
					"Conde Dracula",
					"Conde Drácula"
				};
			}
			else if (skinIndex == 3)
			{
				// Trace: skinIndex 3 with LanguageType 11 returns "Aluna Drácula". The slot order
				// matches every other table, so index 11 is always the last of the MAX_LANGUAGE
				// entries.
				array = new string[MAX_LANGUAGE]
				{
					"고교생 드라큘라",
					"学生ドラキュラ",
					"运动俱乐部德拉库拉",
					"學生学生吸血鬼德古拉",
					"Student Dracula",
					"Student Dracula",
					"Étudiant Dracula",
					"Alunno Dracula",
					"Ученик Дракула",
					"Student Dracula",
					"Estudiante Drácula",
					"Aluna Drácula"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"드라큘라",
					"ドラキュラ",
					"德拉库拉",
					"吸血鬼德古拉",
					"Dracula",
					"Dracula",
					"Dracula",
					"Dracula",
					"Дракула",
					"Dracula",
					"Drácula",
					"Drácula"
				};
			}
			break;
		// Only skinIndex 1 and 2 are tested here. Unlike the three-outfit characters, a skinIndex
		// of 3 falls into the final else and returns the base name.
		case GameData.CHAR_ID.CHAR_TAEKWONDO:
			if (skinIndex == 1)
			{
				// This outfit uses one spelling in six of the twelve slots: 4, 5, 6, 7, 9 and 11.
				// Trace: LanguageType 10 returns "Chico taekwon" instead.
				array = new string[MAX_LANGUAGE]
				{
					"태권소년",
					"テコンドーの男の子",
					"跆拳道男孩",
					"跆拳道男孩",
					"Taekwon Boy",
					"Taekwon Boy",
					"Taekwon Boy",
					"Taekwon Boy",
					"Таэквон Мальчик",
					"Taekwon Boy",
					"Chico taekwon",
					"Taekwon Boy"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"운동부 태권소녀",
					"運動部バニーガール",
					"运动俱乐部跆拳少女",
					"運動俱樂部跆拳少女",
					"Athletic club Taekwon Girl",
					"Athletic club Taekwon Girl",
					"Club athlétique Fille Teakwon",
					"Club atletico Ragazza taekwon",
					"Атлетический кружок Тхэквондистка",
					"Sportverein Taekwon-Girl",
					"Club Atlético Chica taekwondo",
					"Clube atlético Garota Taekwon"
				};
			}
			else
			{
				// Base table, used for 0, for 3 and for every value other than 1 and 2. With
				// LanguageType 2 or 3 the result is "跆拳少女" either way, since both slots hold it.
				array = new string[MAX_LANGUAGE]
				{
					"태권소녀",
					"テコン少女",
					"跆拳少女",
					"跆拳少女",
					"Taekwon Girl",
					"Taekwon Girl",
					"Fille Teakwon",
					"Ragazza taekwon",
					"Тхэквондистка",
					"Taekwon-Girl",
					"Chica taekwondo",
					"Garota Taekwon"
				};
			}
			break;
		// Bunny Girl has outfits 1 to 3 and a base table. The chain has the same form as
		// CHAR_CHEERLEADER, so the same skinIndex values select variants.
		case GameData.CHAR_ID.CHAR_BUNNY:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"겨울 바니걸",
					"冬のバニーガール",
					"冬兔女郎",
					"冬兔女郎",
					"Winter Bunny Girl",
					"Winter Bunny Girl",
					"hiver Bunny Girl",
					"Inverno Coniglietta",
					"Зимняя Девочка-зайка",
					"Winter Häschenmädchen",
					"Chica conejo de invierno",
					"Coelhinha de invierno"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"비키니 바니걸",
					"ビキニバニーガール",
					"比基尼兔女郎",
					"比基尼兔女郎",
					"Bikini Bunny Girl",
					"Bikini Bunny Girl",
					"Bikini Bunny Girl",
					"Bikini Coniglietta",
					"Бикини Девочка-зайка",
					"Bikini Häschenmädchen",
					"Chica conejo de Bikini",
					"Coelhinha de  biquíni"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"여고생 바니걸",
					"女子高生バニーガール",
					"高中女孩兔女郎",
					"高中女孩兔女郎",
					"School Bunny Girl",
					"School Bunny Girl",
					"écolière Fille de lapin",
					"studentessa Bunny Girl",
					"ученица Кролик девочка",
					"Studentin die Häsin Mädel",
					"estudiante Chica conejo",
					"aluna Menina coelho"
				};
			}
			else
			{
				// Base bunny name, reached for outfit 0 and for any number other than 1, 2 and 3.
				// Trace: LanguageType 8 gives "Девочка-зайка".
				array = new string[MAX_LANGUAGE]
				{
					"바니걸",
					"バニーガール",
					"兔女郎",
					"兔女郎",
					"Bunny Girl",
					"Bunny Girl",
					"Bunny Girl",
					"Coniglietta",
					"Девочка-зайка",
					"Häschenmädchen",
					"Chica conejo",
					"Coelhinha"
				};
			}
			break;
		// Characters without an outfit branch ignore skinIndex entirely. The same name comes back
		// for every value passed.
		case GameData.CHAR_ID.CHAR_LITTLEPRINCE:
			// Trace: charID CHAR_LITTLEPRINCE with skinIndex 3 and LanguageType 6 returns "Petit
			// Prince". Slot 11 holds the same text, so LanguageType 11 gives an identical result.
			array = new string[MAX_LANGUAGE]
			{
				"어린 왕자",
				"星の王子さま",
				"小王子",
				"小王子",
				"Little Prince",
				"Little Prince",
				"Petit Prince",
				"Piccolo principe",
				"Маленький принц",
				"Kleine Prinz",
				"Principito",
				"Petit Prince"
			};
			break;
		case GameData.CHAR_ID.CHAR_SKATING:
			// Trace: LanguageType 10 returns "Patinador" and LanguageType 4 or 5 returns "Skater".
			// Slot 9 holds the parenthesized form "Skater(in)", returned unchanged.
			array = new string[MAX_LANGUAGE]
			{
				"스케이팅 선수",
				"スケート選手",
				"滑冰运动员",
				"溜冰選手",
				"Skater",
				"Skater",
				"Skateur",
				"Pattinatore",
				"Скейтер",
				"Skater(in)",
				"Patinador",
				"Skatista"
			};
			break;
		case GameData.CHAR_ID.CHAR_VIKING:
			// Four slots carry one spelling, so LanguageType 4, 5, 6 and 11 all return "Viking".
			// Only 7, 8, 9 and 10 differ among the later slots.
			array = new string[MAX_LANGUAGE]
			{
				"바이킹",
				"バイキング",
				"维京人",
				"維京人",
				"Viking",
				"Viking",
				"Viking",
				"Vichingo",
				"Викинг",
				"Wikinger",
				"Vikingo",
				"Viking"
			};
			break;
		case GameData.CHAR_ID.CHAR_STEWARDESS:
			// Trace: LanguageType 2 returns "空姐" and LanguageType 3 returns "空服員", so the two
			// slots after the Japanese one differ here. LanguageType 10 returns "Azafata".
			array = new string[MAX_LANGUAGE]
			{
				"스튜어디스",
				"スチュワーデス",
				"空姐",
				"空服員",
				"Flight Attendant",
				"Flight Attendant",
				"Steward",
				"Assistente di volo",
				"Бортпроводник",
				"Flugbegleiter(in)",
				"Azafata",
				"Aeromoça"
			};
			break;
		case GameData.CHAR_ID.CHAR_REFEREE:
			// Slots 2 and 3 hold the same string, so switching between those two settings does not
			// change this name. Trace: LanguageType 8 returns "рефери".
			array = new string[MAX_LANGUAGE]
			{
				"심판",
				"審判",
				"裁判员",
				"裁判员",
				"Referee",
				"Referee",
				"Arbitre",
				"Arbitro",
				"рефери",
				"Schiedsrichter",
				"Árbitro",
				"Arbitro"
			};
			break;
		case GameData.CHAR_ID.CHAR_SAILOR:
			array = new string[MAX_LANGUAGE]
			{
				"선원",
				"船員",
				"海员",
				"海員",
				"Sailor",
				"Sailor",
				"Marin",
				"Marinaio",
				"Моряк",
				"Seemann",
				"Marino",
				"Marinheiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_IDOL:
			// LanguageType 7 and LanguageType 10 both return "Cantante", so this name reads the
			// same in those two settings. LanguageType 4 gives "Teen Idol".
			array = new string[MAX_LANGUAGE]
			{
				"아이돌 가수",
				"アイドル",
				"梦之声",
				"夢之聲",
				"Teen Idol",
				"Teen Idol",
				"Idole des jeunes",
				"Cantante",
				"Кумир подростков",
				"Sängerin",
				"Cantante",
				"Cantor"
			};
			break;
		case GameData.CHAR_ID.CHAR_DEVIL:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 악마",
				"小悪魔",
				"小恶魔",
				"小惡魔",
				"Little Devil",
				"Little Devil",
				"Petit diable",
				"Piccolo diavolo",
				"Дьяволенок",
				"Kleiner Teufel",
				"Pequeño diablo",
				"Pequeno demônio"
			};
			break;
		case GameData.CHAR_ID.CHAR_CATGIRL:
			// Slots 9, 10 and 11 all return "Kemonomimi", so three language settings share one
			// text for this character. LanguageType 6 gives "Nekomimi".
			array = new string[MAX_LANGUAGE]
			{
				"캣 걸",
				"猫耳",
				"貓人",
				"貓人",
				"Catgirl",
				"Catgirl",
				"Nekomimi",
				"Catgirl",
				"Девушка-кошка",
				"Kemonomimi",
				"Kemonomimi",
				"Kemonomimi"
			};
			break;
		case GameData.CHAR_ID.CHAR_BABY:
			array = new string[MAX_LANGUAGE]
			{
				"아기",
				"赤ちゃん",
				"宝宝",
				"寶寶",
				"Baby",
				"Baby",
				"bébé",
				"bambino",
				"детка",
				"Säuglinge",
				"bebé",
				"bebê"
			};
			break;
		case GameData.CHAR_ID.CHAR_FOOTBALL:
			// Trace: LanguageType 9 returns "American-Football-Spieler(in)", hyphens and
			// parentheses included. The method applies no shortening or formatting, so a caller
			// gets the full literal.
			array = new string[MAX_LANGUAGE]
			{
				"미식축구 선수",
				"アメリカンフットボール選手",
				"美式足球运动员",
				"美式足球選手",
				"American Football Player",
				"American Football Player",
				"Joueur de football américain",
				"Giocatore di football americano",
				"Игрок в американский футбол",
				"American-Football-Spieler(in)",
				"Jugador de fútbol americano",
				"Jogador de futebol americano"
			};
			break;
		case GameData.CHAR_ID.CHAR_MUAYTHAI:
			// Most later slots hold a Latin-script name that differs only in case or punctuation.
			// Trace: LanguageType 7 returns "Muay thai", 9 returns "Muay-Thai" and 10 returns
			// "Muay Thai".
			array = new string[MAX_LANGUAGE]
			{
				"무에타이",
				"ムエタイ",
				"泰拳",
				"泰拳",
				"Muay Thai",
				"Muay Thai",
				"Muay Thai",
				"Muay thai",
				"Муай-тай",
				"Muay-Thai",
				"Muay Thai",
				"Muay Thai"
			};
			break;
		case GameData.CHAR_ID.CHAR_RHYTHMIC:
			// Trace: LanguageType 9 returns "Rhythmische(r) Sportgymnast(in)", the longest entry
			// in this table. LanguageType 3 returns "體操選手".
			array = new string[MAX_LANGUAGE]
			{
				"리듬체조 선수",
				"新体操選手",
				"艺术体操运动员",
				"體操選手",
				"Rhythmic Gymnast",
				"Rhythmic Gymnast",
				"Gymnaste",
				"Ginnasta ritmica",
				"Гимнастка",
				"Rhythmische(r) Sportgymnast(in)",
				"Gimnasta rítmica",
				"Ginasta rítmico"
			};
			break;
		// Only variant 1 is distinguished here. Every other skinIndex gives the base surfer name.
		case GameData.CHAR_ID.CHAR_SURFER:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 9 returns "Haitaucher(in)", and
				// LanguageType 11 returns "Tubarão surfista".
				array = new string[MAX_LANGUAGE]
				{
					"상어 서퍼",
					"サメサーファー",
					"鲨鱼冲浪运动员",
					"鯊魚衝浪手",
					"Shark Surfer",
					"Shark Surfer",
					"Surfeur requin",
					"Surfista degli squali",
					"Серфер с акулаим",
					"Haitaucher(in)",
					"Surfista de tiburones",
					"Tubarão surfista"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"서퍼",
					"サーファー",
					"冲浪运动员",
					"衝浪手",
					"Surfer",
					"Surfer",
					"Surfeur",
					"Surfista",
					"Серфер",
					"Surfer(in)",
					"Surfista",
					"Surfista"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_VOLLEYBALL:
			array = new string[MAX_LANGUAGE]
			{
				"비치발리볼 선수",
				"ビーチバレー選手",
				"沙滩排球运动员",
				"海灘排球選手",
				"Beach Volleyball Player",
				"Beach Volleyball Player",
				"Joueur de volley-ball",
				"Giocatore di pallavolo",
				"Игрок в пляжный волейбол",
				"Beach-Volleyball-Spieler(in)",
				"Jugador de voleibol de playa",
				"Jogador de vôlei de praia"
			};
			break;
		// Two tables only: skinIndex 1 selects the first, and anything else, 0 and 2 included,
		// selects the base secret agent table.
		case GameData.CHAR_ID.CHAR_SECRETAGENT:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 8 returns "Тайный агент наружного
				// наблюдения". The base table below returns "Тайный агент" for the same setting.
				array = new string[MAX_LANGUAGE]
				{
					"잠복중 비밀요원",
					"潜伏中の秘密要員",
					"潜伏中的特工",
					"潛伏中的秘密特工",
					"Stakeout Secret Agent",
					"Stakeout Secret Agent",
					"Agent secret en filature",
					"Agente segreto di sorveglianza",
					"Тайный агент наружного наблюдения",
					"Observierungsagent(in)",
					"Agente secreto de vigilancia",
					"Agente secreto de emboscadas"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"비밀요원",
					"秘密要員",
					"特工",
					"秘密探員",
					"Secret Agent",
					"Secret Agent",
					"Agent secret",
					"Agente segreto",
					"Тайный агент",
					"Geheimagent(in)",
					"Agente secreto",
					"Agente secreto"
				};
			}
			break;
		// Like CHAR_SECRETAGENT, this case has one outfit and a base. skinIndex 2 and 3 are not
		// matched here and return the base name.
		case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"신사 프랑켄슈타인",
					"紳士フランケンシュタイン",
					"绅士人形怪物",
					"紳士科學怪人",
					"Gentleman Frankenstein",
					"Gentleman Frankenstein",
					"Frankenstein gentleman",
					"Frankestein gentiluomo",
					"Джентльмен Франкенштейн",
					"Höflicher Frankenstein",
					"Frankenstein caballero",
					"Cavalheiro Frankenstein"
				};
			}
			else
			{
				// Trace: LanguageType 7 returns "Frankestein". LanguageType 4, 5, 6, 9, 10 and 11
				// all return "Frankenstein".
				array = new string[MAX_LANGUAGE]
				{
					"프랑켄슈타인",
					"フランケンシュタイン",
					"人形怪物",
					"科學怪人",
					"Frankenstein",
					"Frankenstein",
					"Frankenstein",
					"Frankestein",
					"Франкенштейн",
					"Frankenstein",
					"Frankenstein",
					"Frankenstein"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_OFFICER:
			// Slots 10 and 11 both hold "Oficial", so those two settings show the same text.
			// Trace: LanguageType 9 returns "Offizier".
			array = new string[MAX_LANGUAGE]
			{
				"장교",
				"将校",
				"军官",
				"軍官",
				"Officer",
				"Officer",
				"Officier",
				"Ufficiale",
				"Офицер",
				"Offizier",
				"Oficial",
				"Oficial"
			};
			break;
		case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
			array = new string[MAX_LANGUAGE]
			{
				"마라토너",
				"マラソンランナー",
				"马拉松运动员",
				"馬拉松",
				"Marathoner",
				"Marathoner",
				"Marathonien",
				"Maratoneta",
				"Mарафонец",
				"Marathonläufer",
				"Corredor de maratón",
				"Maratonista"
			};
			break;
		case GameData.CHAR_ID.CHAR_ASSASSIN:
			// Slots 4, 5 and 6 hold "Assassin", and slots 7 and 11 hold "Assassina". Trace:
			// LanguageType 9 returns "Attentäterin".
			array = new string[MAX_LANGUAGE]
			{
				"어쌔신",
				"アサシン",
				"暗杀者",
				"暗殺刺客",
				"Assassin",
				"Assassin",
				"Assassin",
				"Assassina",
				"Ассасин",
				"Attentäterin",
				"Asesina",
				"Assassina"
			};
			break;
		case GameData.CHAR_ID.CHAR_JESTER:
			array = new string[MAX_LANGUAGE]
			{
				"어릿광대",
				"宮廷道化師",
				"小丑",
				"小丑",
				"Jester",
				"Jester",
				"Bouffon",
				"Giullare",
				"Шут",
				"Narr",
				"Bufón",
				"Bobo da corte"
			};
			break;
		case GameData.CHAR_ID.CHAR_GUARD:
			array = new string[MAX_LANGUAGE]
			{
				"경비원",
				"ガードマン",
				"警卫员",
				"警衛員",
				"Guard",
				"Guard",
				"Agent de sécurité",
				"guardia",
				"охрана",
				"bewachen",
				"Guardia",
				"segurança"
			};
			break;
		case GameData.CHAR_ID.CHAR_YUKIONNA:
			// Every entry from slot 4 on is the same romanized name, so LanguageType 4 through 11
			// all return "Yuki-Onna". Only slots 0 to 3 differ.
			array = new string[MAX_LANGUAGE]
			{
				"설녀",
				"ゆきおんな",
				"雪女",
				"雪女",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna",
				"Yuki-Onna"
			};
			break;
		case GameData.CHAR_ID.CHAR_COUNSELOR:
			array = new string[MAX_LANGUAGE]
			{
				"상담원",
				"カウンセラー",
				"咨询师",
				"諮詢師",
				"Counselor",
				"Counselor",
				"Conseiller",
				"Consulente",
				"консультант",
				"Agent",
				"Consultor",
				"Consultor"
			};
			break;
		case GameData.CHAR_ID.CHAR_BABYSITTER:
			// Two spellings alternate in the later slots. LanguageType 4, 5 and 9 return
			// "Babysitter", while 6, 7 and 11 return "Baby Sitter". LanguageType 10 returns
			// "Niñera".
			array = new string[MAX_LANGUAGE]
			{
				"베이비 시터",
				"ベビーシッター",
				"保姆",
				"保姆",
				"Babysitter",
				"Babysitter",
				"Baby Sitter",
				"Baby Sitter",
				"няня",
				"Babysitter",
				"Niñera",
				"Baby Sitter"
			};
			break;
		case GameData.CHAR_ID.CHAR_ALCHEMIST:
			array = new string[MAX_LANGUAGE]
			{
				"연금술사",
				"錬金術師",
				"方士",
				"方士",
				"Alchemist",
				"Alchemist",
				"Alchimiste",
				"Alchimista",
				"алхимик",
				"Alchimist",
				"Alquimista",
				"Alquimista"
			};
			break;
		case GameData.CHAR_ID.CHAR_REVIVEALGEL:
			array = new string[MAX_LANGUAGE]
			{
				"부활천사",
				"復活の天使",
				"复兴天使",
				"復興天使",
				"Revival Angel",
				"Revival Angel",
				"Ange de la Résurrection",
				"Angelo della risurrezione",
				"Ангел воскресения",
				"Engel der Auferstehung",
				"Ángel de la resurrección",
				"Anjo da ressurreição"
			};
			break;
		// The pizza deliverer has three outfits checked by exact value. Any other skinIndex, 0
		// included, reaches the base table at the end of the chain.
		case GameData.CHAR_ID.CHAR_PIZZA:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 11 returns "Entregador de pizza", the same
				// text the base table holds in slot 11. In that setting, outfit 1 and the base
				// therefore show one name.
				array = new string[MAX_LANGUAGE]
				{
					"마초 피자배달부",
					"マッチョピザ配達員",
					"肌肉男比萨送餐员",
					"肌肉男披薩外送員",
					"Macho Pizza Deliveryman",
					"Macho Pizza Deliveryman",
					"Livreur de pizza macho",
					"Fattorino delle pizze maschiaccio",
					"Разносчик пиццы-мачо",
					"Macho-Pizza-Lieferant",
					"Repartidor de Macho Pizza",
					"Entregador de pizza"
				};
			}
			else if (skinIndex == 2)
			{
				// Trace: skinIndex 2 with LanguageType 9 returns "Pizzalieferantin", and
				// LanguageType 7 returns "Ragazza delle Consegne delle Pizze".
				array = new string[MAX_LANGUAGE]
				{
					"소녀 피자배달부",
					"ピザ配達少女",
					"比萨饼少女派送员",
					"宅配披薩的少女",
					"Pizza Delivery Girl",
					"Pizza Delivery Girl",
					"Livreuse de pizzas",
					"Ragazza delle Consegne delle Pizze",
					"Разносчица пиццы",
					"Pizzalieferantin",
					"Repartidora de pizzas",
					"Entregadora de Pizzas"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"우주 피자배달부",
					"スペースピザ配達員",
					"太空披萨送货员",
					"太空披薩送貨員",
					"Space Pizza Deliveryman",
					"Space Pizza Deliveryman",
					"Space Pizza Livreur",
					"Spazio Fattorino della pizza",
					"Космос Доставка пиццы",
					"Weltraum Pizza-Lieferbote",
					"Espacio Repartidor de pizza",
					"Espaço Pizza Delivery man"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"피자 배달부",
					"ピザ配達員",
					"比萨送餐员",
					"披薩外送員",
					"Pizza Deliveryman",
					"Pizza Deliveryman",
					"Livreur de pizza",
					"Fattorino delle pizze",
					"Разносчик пиццы",
					"Pizza-Lieferant(in)",
					"Repartidor de pizza",
					"Entregador de pizza"
				};
			}
			break;
		// One outfit: skinIndex 1 gives the apprentice table, and every other value gives the base
		// plumber table.
		case GameData.CHAR_ID.CHAR_PLUMBER:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"수습 배관공",
					"見習いの配管工",
					"学徒水管工",
					"學徒水管工",
					"Apprentice Plumber",
					"Apprentice Plumber",
					"Apprenti Plombier",
					"Idraulico Apprendista",
					"Ученик-сантехник",
					"Auszubildender",
					"Aprendiz Fontanero",
					"Aprendiz de canalizador"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"배관공",
					"配管工",
					"水管工",
					"水管工",
					"Plumber",
					"Plumber",
					"Plombier",
					"Idraulico",
					"Сантехник",
					"Klempner(in)",
					"Plomero",
					"Encanador"
				};
			}
			break;
		// Two outfits, 1 and 2. skinIndex 3 is not tested and returns the base table in the final
		// else.
		case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"공룡인형 개구쟁이",
					"恐竜の人形の少年",
					"恐龙娃娃调皮鬼儿",
					"恐龍娃娃 頑皮的男孩",
					"Dinosaur Mischievousboy",
					"Dinosaur Mischievousboy",
					"Une poupée de dinosaure Vilain garçon",
					"Una bambola di dinosauro ragazzo",
					"Кукла динозавров шалун",
					"Eine Dinosaurier Puppe Lausbub",
					"Una muñeca de dinosaurio travieso",
					"Uma boneca de dinossauro levado"
				};
			}
			else if (skinIndex == 2)
			{
				// Slots 4, 5 and 6 hold one text in this table. Trace: skinIndex 2 with
				// LanguageType 7 returns "Giovanotto della giungla".
				array = new string[MAX_LANGUAGE]
				{
					"정글 개구쟁이",
					"ジャングル少年",
					"丛林顽皮的男孩",
					"叢林頑皮的男孩",
					"Jungle Mischievousboy",
					"Jungle Mischievousboy",
					"Jungle Mischievousboy",
					"Giovanotto della giungla",
					"Джунгли Озорной",
					"Dschungel Naughty boy",
					"Jungla Mischievous boy",
					"Selva Mischievous Boy"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"개구쟁이",
					"いたずらっ子",
					"淘气的孩子",
					"淘氣的孩子",
					"Mischievous Boy",
					"Mischievous Boy",
					"Boy Mischievous",
					"Malizioso Ragazzo",
					"Озорной мальчик",
					"Boshafte Boy",
					"Niño Travieso",
					"Garoto Travesso"
				};
			}
			break;
		// Three outfits in the usual 1, 2, 3 order, then a base table for every other skinIndex.
		case GameData.CHAR_ID.CHAR_RAPPER:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"럭셔리 래퍼",
					"お洒落ラッパー",
					"奢华说唱艺人",
					"奢侈的說唱藝人",
					"Luxurious Rapper",
					"Luxurious Rapper",
					"Rappeur blingbling",
					"Rapper lussurioso",
					"Стильный рэпер",
					"Luxus-Rapper(in)",
					"Rapero de lujo",
					"Rapper luxuoso"
				};
			}
			else if (skinIndex == 2)
			{
				// Slots 4 to 7, 9 and 11 all return "DJ Rapper". Only slots 0 to 3, 8 and 10
				// differ. Trace: LanguageType 10 returns "DJ Rapero".
				array = new string[MAX_LANGUAGE]
				{
					"DJ 래퍼",
					"DJラッパー",
					"DJ说唱歌手",
					"DJ饒舌歌手",
					"DJ Rapper",
					"DJ Rapper",
					"DJ Rapper",
					"DJ Rapper",
					"Диджей Рэпер",
					"DJ Rapper",
					"DJ Rapero",
					"DJ Rapper"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"밴드부 래퍼",
					"バンド部ラッパー",
					"学校乐队说唱艺人",
					"學校樂隊說唱藝人",
					"School band Rapper",
					"School band Rapper",
					"école orchestre Rappeur",
					"Banda della scuola Rapper",
					"Школьная группа Рэпер",
					"Schwarzen Brett Rapper",
					"Banda de la Escuela Rapero",
					"Banda escolar Rapper"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"래퍼",
					"ラッパー",
					"说唱艺人",
					"說唱藝人",
					"Rapper",
					"Rapper",
					"Rappeur",
					"Rapper",
					"Рэпер",
					"Rapper",
					"Rapero",
					"Rapper"
				};
			}
			break;
		// Two outfits, 1 and 2. A skinIndex of 3 falls through to the base table.
		case GameData.CHAR_ID.CHAR_SALESWOMAN:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"비키니 비서",
					"ビキニ秘書",
					"比基尼泳衣秘书",
					"比基尼泳衣秘書",
					"Bikini Secretary",
					"Bikini Secretary",
					"Bikini Secrétaire",
					"Bikini Segretaria",
					"Бикини Секретарь",
					"Bikini Sekretär",
					"Bikini ¡Secretaria",
					"Biquíni Secretária"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"밴드부 비서",
					"バンド部秘書",
					"学校乐队秘书",
					"學校樂隊秘書",
					"School band Secretary",
					"School band Secretary",
					"école orchestre Secrétaire !",
					"Banda della scuola Segretaria!",
					"Школьная группа Секретарь!",
					"Schwarzen Brett Sekretär(in)!",
					"Banda de la Escuela ¡Secretaria!",
					"Banda escolar Secretária!"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"비서",
					"秘書",
					"秘书",
					"秘書",
					"Secretary",
					"Secretary",
					"Secrétaire !",
					"Segretaria!",
					"Секретарь!",
					"Sekretär(in)!",
					"¡Secretaria!",
					"Secretária!"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_NUTCRACKER:
			// Trace: LanguageType 8 returns "Щелкунчик" and LanguageType 6 returns
			// "Casse-noisette". skinIndex plays no part.
			array = new string[MAX_LANGUAGE]
			{
				"호두까기인형",
				"くるみ割り人形",
				"胡桃夹子",
				"胡桃鉗娃娃",
				"Nutcracker",
				"Nutcracker",
				"Casse-noisette",
				"Schiaccianoci",
				"Щелкунчик",
				"Nussknacker",
				"Cascanueces",
				"Quebra-nozes"
			};
			break;
		case GameData.CHAR_ID.CHAR_DELIVERY:
			array = new string[MAX_LANGUAGE]
			{
				"택배기사",
				"宅配便の配達員",
				"快递员",
				"快遞員",
				"Deliveryman",
				"Deliveryman",
				"Livreur",
				"Fattorino",
				"Курьер",
				"Lieferant(in)",
				"Repartidor",
				"Entregador"
			};
			break;
		// Three outfits plus a base table. The three elemental tables are each selected by one
		// exact skinIndex.
		case GameData.CHAR_ID.CHAR_ELF:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"물의 요정",
					"ウォーターエルフ",
					"水精灵",
					"水精靈",
					"Water Elf",
					"Water Elf",
					"Elfe de l'eau",
					"Elfo dell'acqua",
					"Водный эльф",
					"Wasser elf",
					"Elfo agua",
					"Elfo da água"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"불의 요정",
					"炎のエルフ",
					"火精灵",
					"火精靈",
					"Fire Elf",
					"Fire Elf",
					"Elfe du feu",
					"Elfo di fuoco",
					"Огненный эльф",
					"Feuer Elf",
					"Elfo del fuego",
					"Duende de fogo"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"바람의 요정",
					"風のエルフ",
					"风精灵",
					"風精靈",
					"Wind Elf",
					"Wind Elf",
					"Elfe du vent",
					"Elfo del Vento",
					"Ветер Эльф",
					"Windelf",
					"Elfo de viento",
					"Duende do Vento"
				};
			}
			else
			{
				// Slots 4 to 11 of this base table match CHAR_FAIRY's table word for word. In
				// those language settings, the returned name alone does not show which of the two
				// ids was passed, so code that needs the id has to keep it.
				array = new string[MAX_LANGUAGE]
				{
					"요정",
					"妖精",
					"精灵",
					"精靈",
					"Fairy",
					"Fairy",
					"Fée",
					"Fata",
					"Фея",
					"Fee",
					"Hada",
					"Fada"
				};
			}
			break;
		// One outfit. skinIndex 1 gives the combat table, and every other value gives the base
		// table.
		case GameData.CHAR_ID.CHAR_ZEUS:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"전투 제우스",
					"戦闘ゼウス",
					"战斗宙斯",
					"格鬥宙斯",
					"Combat Zeus",
					"Combat Zeus",
					"Zeus combattant",
					"Zeus da combattimento",
					"Воинственный Зевс",
					"Kampf-Zeus",
					"Zeus de combate",
					"Zeus de combate"
				};
			}
			else
			{
				// LanguageType 4 through 11 all return "Zeus", except 8, which returns "Зевс".
				// Only the first four slots and slot 8 differ.
				array = new string[MAX_LANGUAGE]
				{
					"제우스",
					"ゼウス",
					"宙斯",
					"宙斯",
					"Zeus",
					"Zeus",
					"Zeus",
					"Zeus",
					"Зевс",
					"Zeus",
					"Zeus",
					"Zeus"
				};
			}
			break;
		// One outfit: skinIndex 1 gives the tiger table, and every other value gives the teddy
		// bear table.
		case GameData.CHAR_ID.CHAR_BEAR:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"호랑이 인형",
					"虎のぬいぐるみ",
					"老虎玩偶",
					"老虎玩偶",
					"Tiger Plushie",
					"Tiger Plushie",
					"Tigre en peluche",
					"Tigrotto",
					"Плюшевый тигр",
					"Tiger-Plüschtier",
					"Tigre de felpa",
					"Tigre de pelúcia"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"곰인형",
					"テディベア",
					"玩具熊",
					"泰迪熊",
					"Teddy Bear",
					"Teddy Bear",
					"Nounours",
					"Orsetto",
					"Плюшевый мишка",
					"Teddybär",
					"Oso de peluche",
					"Urso de pelúcia"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_RUNNER:
			// Trace: LanguageType 9 returns "Athlet(in)". Slots 7, 10 and 11 all hold "Atleta".
			array = new string[MAX_LANGUAGE]
			{
				"육상선수",
				"陸上選手",
				"田径运动员",
				"田徑選手",
				"Athlete",
				"Athlete",
				"Athlète",
				"Atleta",
				"Атлет",
				"Athlet(in)",
				"Atleta",
				"Atleta"
			};
			break;
		case GameData.CHAR_ID.CHAR_SPACE:
			array = new string[MAX_LANGUAGE]
			{
				"우주인",
				"宇宙人",
				"太空人",
				"太空人",
				"Astronaut",
				"Astronaut",
				"Astronaute",
				"Astronauta",
				"Космонавт",
				"Astronaut(in)",
				"Astronauta",
				"Astronauta"
			};
			break;
		case GameData.CHAR_ID.CHAR_SKELETON:
			array = new string[MAX_LANGUAGE]
			{
				"해적",
				"海賊",
				"海盗",
				"海盜",
				"Pirate",
				"Pirate",
				"Pirate",
				"Pirata",
				"Пират",
				"Pirat(in)",
				"Pirata",
				"Pirata"
			};
			break;
		case GameData.CHAR_ID.CHAR_DEATHKNIGHT:
			array = new string[MAX_LANGUAGE]
			{
				"데스 나이트",
				"デスナイト",
				"死亡骑士",
				"死亡騎士",
				"Death Knight",
				"Death Knight",
				"Chevalier de la mort",
				"Cavaliere della morte",
				"Рыцарь смерти",
				"Todesritter",
				"Caballero de la Muerte",
				"Cavaleiro da Morte"
			};
			break;
		case GameData.CHAR_ID.CHAR_EXPLORER:
			array = new string[MAX_LANGUAGE]
			{
				"탐험가",
				"冒険家",
				"探险家",
				"探險家",
				"Explorer",
				"Explorer",
				"Explorateur",
				"Esploratore",
				"Исследователь",
				"Entdecker(in)",
				"Explorador",
				"Explorador"
			};
			break;
		// The three variants are checked in order. Values outside 1..3 return the base ballerina
		// name.
		case GameData.CHAR_ID.CHAR_BALLERINA:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"연습생 발레리나",
					"見習いバレリーナ",
					"芭蕾伶娜练习生",
					"芭蕾伶娜練習生",
					"Training Ballerina",
					"Training Ballerina",
					"Prof de danse classique",
					"Ballerina da allenamento",
					"Репетирующая балерина",
					"Ballerina im Training",
					"Bailarina en entrenamiento",
					"Bailarina formada"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"겨울 발레리나",
					"冬バレリーナ",
					"冬季芭蕾舞女",
					"冬季芭蕾舞者",
					"Winter Ballerina",
					"Winter Ballerina",
					"Hiver Ballerine",
					"Inverno Ballerina",
					"Зимняя Балерина",
					"Winter Ballerina",
					"Bailarina de invierno",
					"Bailarina de inverno"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"개조 발레리나",
					"改造バレリーナ",
					"改造芭蕾舞女演员",
					"改造芭蕾舞女演員",
					"Humanoid Ballerina",
					"Humanoid Ballerina",
					"rénovation Ballerine",
					"alterazione ballerina",
					"переделка балерина",
					"Umbau Ballerina",
					"Remodelacion Bailarina",
					"Remodelação Bailarina"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"발레리나",
					"バレリーナ",
					"芭蕾舞女",
					"芭蕾舞者",
					"Ballerina",
					"Ballerina",
					"Ballerine",
					"Ballerina",
					"Балерина",
					"Ballerina",
					"Bailarina",
					"Bailarina"
				};
			}
			break;
		// Three outfits in the usual 1, 2, 3 order, then the base name for every other value.
		case GameData.CHAR_ID.CHAR_KUNGFU:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"쿵푸 스승",
					"カンフー教員",
					"功夫教师",
					"功夫教師",
					"Kung-fu Teacher",
					"Kung-fu Teacher",
					"Enseignant Kung fu",
					"Docente kung-fu",
					"Кунг ФуУчитель",
					"Kungfu-Lehrer",
					"Profesor Kung Fu",
					"Professor Kung fu"
				};
			}
			else if (skinIndex == 2)
			{
				// Trace: skinIndex 2 with LanguageType 4 returns "Undefeated in the East Kung-fu
				// Girl", the longest English entry among this character's tables.
				array = new string[MAX_LANGUAGE]
				{
					"동방불패 쿵푸걸",
					"東に無敗カンフーガール",
					"东方不败功夫女郎",
					"東方不敗功夫少女",
					"Undefeated in the East Kung-fu Girl",
					"Undefeated in the East Kung-fu Girl",
					"Invaincu à l'Est Fille Kung fu",
					"Imbattuto in Oriente Ragazza kung-fu",
					"Непобедимый на Востоке Кунгфуистка",
					"Unbesiegt im Osten Kungfu-Girl",
					"Invicto en el Este Kungfu-Girl",
					"Invicto no Oriente Garota do Kung fu"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"개조 쿵푸걸",
					"改造カンフーガール",
					"改造功夫女郎",
					"改造功夫女孩",
					"Humanoid Kungfu girl",
					"Humanoid Kungfu girl",
					"rénovation Kung Fu Fille",
					"alterazione Kung fu ragazza",
					"переделка Девушка кунг фу",
					"Umbau Kung Fu Mädchen",
					"Remodelacion Chica de kung fu",
					"Remodelação Kung fu girl"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"쿵푸걸",
					"カンフーガール",
					"功夫女郎",
					"功夫少女",
					"Kung-fu Girl",
					"Kung-fu Girl",
					"Fille Kung fu",
					"Ragazza kung-fu",
					"Кунгфуистка",
					"Kungfu-Girl",
					"Chica Kung Fu",
					"Garota do Kung fu"
				};
			}
			break;
		// One outfit, skinIndex 1. All other values give the base soldier table.
		case GameData.CHAR_ID.CHAR_SPECIAL:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"저격 특수부대원",
					"狙撃特殊部隊員",
					"特种部队狙击手",
					"特種部隊狙擊手",
					"Special Forces Sniper",
					"Special Forces Sniper",
					"Sniper des forces spéciales",
					"Cecchino forze speciali",
					"Снайпер-спецназовец",
					"Scharfschütze einer Spezialeinheit",
					"Francotirador de fuerzas especiales",
					"Atirador das forças especiais"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"특수부대원",
					"特殊部隊員",
					"特种部队成员",
					"特種部隊士兵",
					"Special Forces Soldier",
					"Special Forces Soldier",
					"Soldat des forces spéciales",
					"Soldato delle forze speciali",
					"Спецназовец",
					"Soldat(in) einer Spezialeinheit",
					"Soldado de fuerzas especiales",
					"Soldado das Forças Especiais"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_MAGICIAN:
			// Slots 7 and 10 both return "Mago". Trace: LanguageType 8 returns "Чародейка".
			array = new string[MAX_LANGUAGE]
			{
				"마술사",
				"魔術師",
				"魔术师",
				"魔術師",
				"Magician",
				"Magician",
				"Magicienne",
				"Mago",
				"Чародейка",
				"Magier(in)",
				"Mago",
				"Mágico"
			};
			break;
		case GameData.CHAR_ID.CHAR_ELEVATORGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"엘리베이터 걸",
				"エレベーターガール",
				"电梯引导",
				"電梯引導",
				"Elevator Girl",
				"Elevator Girl",
				"Elevator Girl",
				"Ascensore ragazza",
				"Лифт Хостес",
				"Fahrstuhl Führer",
				"Chica de ascensor",
				"Elevador moça"
			};
			break;
		case GameData.CHAR_ID.CHAR_HUNTER:
			array = new string[MAX_LANGUAGE]
			{
				"사냥꾼",
				"狩人",
				"猎人",
				"獵人",
				"Hunter",
				"Hunter",
				"Chasseur",
				"Cacciatore",
				"Охотник",
				"Jäger(in)",
				"Cazador",
				"Caçador"
			};
			break;
		// One outfit, skinIndex 1. Every other value reaches the base table.
		case GameData.CHAR_ID.CHAR_WOLFGIRL:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"달빛 늑대소녀",
					"月光のオオカミ少女",
					"月光狼人少女",
					"月光狼少年",
					"Moonlight Wolf Girl",
					"Moonlight Wolf Girl",
					"Fille loup-garou",
					"Donna Lupo al Chiaro di Luna",
					"Лунная волчица",
					"Mondlicht Wolfsmädchen",
					"Chica lobo de luz lunar",
					"Menina do Lobo do Luar"
				};
			}
			else
			{
				// Trace: LanguageType 1 and LanguageType 3 both return "狼少女", while LanguageType 2
				// returns "狼族少女".
				array = new string[MAX_LANGUAGE]
				{
					"늑대소녀",
					"狼少女",
					"狼族少女",
					"狼少女",
					"Wolf Girl",
					"Wolf Girl",
					"Fille-louve",
					"Ragazza lupo",
					"Девочка-волчица",
					"Wolfsmädchen",
					"Chica lobo",
					"Garota loba"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_SORCERER:
			// Trace: LanguageType 11 returns "Xamã" and LanguageType 9 returns "Schamane".
			array = new string[MAX_LANGUAGE]
			{
				"주술사",
				"呪術師",
				"巫师",
				"巫師",
				"Shaman",
				"Shaman",
				"Chaman",
				"Sciamano",
				"Шаман",
				"Schamane",
				"Chamán",
				"Xamã"
			};
			break;
		// This case also checks only skinIndex 1. Every other value selects the second table.
		case GameData.CHAR_ID.CHAR_CYBORG:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 8 returns "Киборг". skinIndex 0 with the
				// same setting takes the second table and returns "Киборгша".
				array = new string[MAX_LANGUAGE]
				{
					"사이보그맨",
					"サイボーグマン",
					"机器人男人",
					"機器人男人",
					"Cyborg Man",
					"Cyborg Man",
					"Homme cyborg",
					"Uomo cyborg",
					"Киборг",
					"Cyborg-Mann",
					"Hombre Cyborg",
					"Homem ciborgue"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"사이보그걸",
					"サイボーグガール",
					"电子女郎",
					"機器人少女",
					"Cyborg Girl",
					"Cyborg Girl",
					"Fille cyborg",
					"Ragazza cyborg",
					"Киборгша",
					"Cyborg-Girl",
					"Chica Cyborg",
					"Garota Cyborg"
				};
			}
			break;
		// Like CHAR_CYBORG, this case has no table that serves only as a base. skinIndex 1 picks
		// the UFO table, and every other value, 0 included, picks the robot table.
		case GameData.CHAR_ID.CHAR_ALIEN:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"외계 UFO",
					"宇宙UFO",
					"外星UFO",
					"外星人UFO",
					"Alien UFO",
					"Alien UFO",
					"Ovni alien",
					"Ufo alieno",
					"Инопланетный НЛО",
					"Alien-UFO",
					"OVNI alienígena",
					"UFO alienígena"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"외계 로봇",
					"宇宙ロボット",
					"外星机器人",
					"外星機器人",
					"Alien Robot",
					"Alien Robot",
					"Robot alien",
					"Robot alieno",
					"Инопланетный робот",
					"Alien-Roboter",
					"Robot alienígena",
					"Robô alienígena"
				};
			}
			break;
		// skinIndex 1 picks the first table, and all other values give the second.
		case GameData.CHAR_ID.CHAR_SPACECOP:
			if (skinIndex == 1)
			{
				// Slots 4, 5, 7 and 10 share one text. Trace: LanguageType 10 returns "Space
				// Police of Love".
				array = new string[MAX_LANGUAGE]
				{
					"사랑의 우주경찰",
					"愛の宇宙警察",
					"爱的太空警察",
					"愛的太空警察",
					"Space Police of Love",
					"Space Police of Love",
					"Espace de police de l'amour",
					"Space Police of Love",
					"Космическая полиция любви",
					"Weltraumpolizei der Liebe",
					"Space Police of Love",
					"Polícia Espacial do Amor"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"우주 경찰",
					"宇宙警察",
					"宇宙警察",
					"太空警察",
					"Space Cop",
					"Space Cop",
					"Policier de l'espace",
					"Poliziotto spaziale",
					"Космический полицейский",
					"Weltraumpolizist(in)",
					"Policía espacial",
					"Policial do espaço"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_PRINCESS:
			// Slots 2 and 3 both hold "公主", and slots 10 and 11 both hold "Princesa".
			array = new string[MAX_LANGUAGE]
			{
				"공주",
				"姫",
				"公主",
				"公主",
				"Princess",
				"Princess",
				"Princesse",
				"Principessa",
				"Принцесса",
				"Prinzessin",
				"Princesa",
				"Princesa"
			};
			break;
		// Variants 1 and 2 have their own tables. Variant 3, and any value besides 1 and 2, gives
		// the base knight name.
		case GameData.CHAR_ID.CHAR_KNIGHT:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"영웅 기사",
					"英雄騎士",
					"英雄骑士",
					"英雄騎士",
					"Hero Knight",
					"Hero Knight",
					"Chevalier héros",
					"Cavaliere eroe",
					"Героический рыцарь",
					"Heldenhafter Ritter",
					"Caballero héroe",
					"Herói cavaleiro"
				};
			}
			else if (skinIndex == 2)
			{
				// Trace: skinIndex 2 with LanguageType 9 returns "Dame". Slots 4, 5, 6 and 9 all
				// hold that text.
				array = new string[MAX_LANGUAGE]
				{
					"여 기사",
					"女騎士",
					"女骑士",
					"女騎士",
					"Dame",
					"Dame",
					"Dame",
					"Dama",
					"Дама",
					"Dame",
					"Dama",
					"Dama"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"기사",
					"騎士",
					"骑士",
					"騎士",
					"Knight",
					"Knight",
					"Chevalier",
					"Cavaliere",
					"Рыцарь",
					"Ritter",
					"Caballero",
					"Cavaleiro"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_WIZARD:
			// Slot 7 holds "Stregone", which CHAR_WARLOCK also holds in slot 7. With that
			// LanguageType the two ids return the same string.
			array = new string[MAX_LANGUAGE]
			{
				"대마법사",
				"大魔導士",
				"大魔法师",
				"魔法師",
				"Wizard",
				"Wizard",
				"Sorcier",
				"Stregone",
				"Волшебник",
				"Zauberer",
				"Hechicero",
				"Mago"
			};
			break;
		// One outfit: skinIndex 1 gives the first table, and every other value gives the base
		// witch table.
		case GameData.CHAR_ID.CHAR_WITCH:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"꼬마마녀",
					"小さい魔女",
					"小女巫",
					"小女巫",
					"Little witch",
					"Little witch",
					"Petite sorcière",
					"Piccola strega",
					"Маленькая ведьма",
					"Kleine Hexe",
					"Pequeña bruja",
					"Bruxinha"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"마녀",
					"魔女",
					"魔女",
					"魔女",
					"Witch",
					"Witch",
					"Sorcière",
					"Strega",
					"Ведьма",
					"Hexe(r)",
					"Bruja",
					"Bruxa"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_TROUBADO:
			array = new string[MAX_LANGUAGE]
			{
				"음유시인",
				"吟遊詩人",
				"吟游诗人",
				"吟遊詩人",
				"Bard",
				"Bard",
				"Barde",
				"Shakespeare",
				"Трубадур",
				"Barde",
				"Bardo",
				"Poeta"
			};
			break;
		case GameData.CHAR_ID.CHAR_SWORDMAN:
			array = new string[MAX_LANGUAGE]
			{
				"검객 달타냥",
				"剣士\u3000ダルタニャン",
				"剑客达塔尼昂",
				"三劍客",
				"Swordsman D'Artagnan",
				"Swordsman D'Artagnan",
				"d'Artagnan",
				"Spadaccino D'Artagnan",
				"Мушкетер д’Артаньян",
				"Schwertträger D'Artagnan",
				"Espadachín D'Artagnan",
				"Espadachim D'Artagnan"
			};
			break;
		// One outfit, skinIndex 1. All other values reach the base table.
		case GameData.CHAR_ID.CHAR_TOMBOY:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"공룡인형 말괄량이",
					"恐竜の人形おてんば娘",
					"恐龙娃娃野丫头",
					"恐龍娃娃野丫頭",
					"Dinosaur Doll Hoyden",
					"Dinosaur Doll Hoyden",
					"Poupée de dinosaure Garçon manqué",
					"Bambola di dinosauro Maschiaccio",
					"Кукла динозавров Бес в юбке",
					"Dinosaurier Puppe Wildfang",
					"Muñeca dinosaurio Marimacho",
					"Boneco de dinossauro Garota animada"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"말괄량이",
					"おてんば娘",
					"野丫头",
					"野丫頭",
					"Hoyden",
					"Hoyden",
					"Garçon manqué",
					"Maschiaccio",
					"Бес в юбке",
					"Wildfang",
					"Marimacho",
					"Garota animada"
				};
			}
			break;
		// One outfit, skinIndex 1. Every other value, 2 and 3 included, returns the base Cupid
		// table.
		case GameData.CHAR_ID.CHAR_CUPID:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"공룡인형 큐피드",
					"恐竜のキューピッド",
					"恐龙丘比特",
					"恐龍丘比特",
					"Dinosaur Cupid",
					"Dinosaur Cupid",
					"Cupidon Dinosaur",
					"Dinosauro Cupido",
					"Купидон динозавров",
					"Dinosaurier Cupido",
					"Dinosaurio Cupido",
					"Dinossauro Cupido"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"큐피드",
					"キューピット",
					"丘比特",
					"邱比特",
					"Cupid",
					"Cupid",
					"Cupidon",
					"Cupido",
					"Амурчик",
					"Amor",
					"Cupido",
					"Cupido"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_SANTA:
			// Slots 4, 5 and 10 all return "Santa Claus". Trace: LanguageType 11 returns "Papai
			// Noel".
			array = new string[MAX_LANGUAGE]
			{
				"산타클로스",
				"サンタクロース",
				"圣诞老人",
				"聖誕老人",
				"Santa Claus",
				"Santa Claus",
				"Père Noël",
				"Babbo natale",
				"Санта-Клаус",
				"Weihnachtsmann",
				"Santa Claus",
				"Papai Noel"
			};
			break;
		case GameData.CHAR_ID.CHAR_MUMMY:
			array = new string[MAX_LANGUAGE]
			{
				"미라",
				"ミイラ",
				"木乃伊",
				"木乃伊",
				"Mummy",
				"Mummy",
				"Momie",
				"Mummia",
				"Мумия",
				"Mumie",
				"Momia",
				"Múmia"
			};
			break;
		case GameData.CHAR_ID.CHAR_ZOMBIE:
			array = new string[MAX_LANGUAGE]
			{
				"좀비",
				"ゾンビ",
				"僵尸",
				"殭屍",
				"Zombie",
				"Zombie",
				"Zombie",
				"Zombie",
				"Зомби",
				"Zombie",
				"Zombie",
				"Zumbi"
			};
			break;
		case GameData.CHAR_ID.CHAR_XIAN:
			// Slots 1, 2 and 3 all hold "神仙". Trace: LanguageType 6 returns "Ermite Taoïste".
			array = new string[MAX_LANGUAGE]
			{
				"신선",
				"神仙",
				"神仙",
				"神仙",
				"Xian (Taoism)",
				"Xian (Taoism)",
				"Ermite Taoïste",
				"Eremita Taoista",
				"Hебожи́тель",
				"Das Götliche Wesen",
				"Semidiós",
				"Semidios"
			};
			break;
		case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
			array = new string[MAX_LANGUAGE]
			{
				"선녀",
				"仙女",
				"仙女",
				"仙女",
				"Taoist fairy",
				"Taoist fairy",
				"fée taoïste",
				"fata taoista",
				"даосский фея",
				"Taoist Fee",
				"hada taoísta",
				"fadas taoísta"
			};
			break;
		case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 눈사람",
				"チビ雪だるま",
				"一点雪人",
				"一點雪人",
				"Little snowman",
				"Little Snowman",
				"Un petit bonhomme de neige",
				"Un piccolo pupazzo di neve",
				"Маленький снеговик",
				"kleiner Schneemann",
				"Pequeño muñeco de nieve",
				"Boneco de neve pequeno"
			};
			break;
		case GameData.CHAR_ID.CHAR_MERCHANT:
			array = new string[MAX_LANGUAGE]
			{
				"상인",
				"商人",
				"商人",
				"商人",
				"Merchant",
				"Merchant",
				"Marchand",
				"Mercante",
				"торговец",
				"Händler",
				"Comerciante",
				"Comerciante"
			};
			break;
		case GameData.CHAR_ID.CHAR_INSECTCOLLECTOR:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 곤충 채집가",
				"昆虫コレクター",
				"昆虫收集器",
				"昆蟲收集器",
				"Little Insect Collector",
				"Little Insect Collector",
				"Little Insect Collector",
				"collezionista di insetto",
				"Маленький коллекционер насекомых",
				"kleiner Insektensammler",
				"Pequeño coleccionista de insectos",
				"Pequeno colecionador de insetos"
			};
			break;
		// In this table only slot 0 differs. Every other slot carries the same English text, so
		// players in all other languages see that text.
		case GameData.CHAR_ID.CHAR_EMPEROR:
			array = new string[MAX_LANGUAGE]
			{
				"임금님",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor",
				"Emperor"
			};
			break;
		case GameData.CHAR_ID.CHAR_BILLIONAIRE:
			// Trace: LanguageType 4 returns "Millionaire", and LanguageType 9 returns
			// "Millionär(in)".
			array = new string[MAX_LANGUAGE]
			{
				"억만장자",
				"億万長者",
				"亿万富翁",
				"億萬富翁",
				"Millionaire",
				"Millionaire",
				"Millionnaire",
				"Milionario",
				"Миллионер",
				"Millionär(in)",
				"Millonario",
				"Milionário"
			};
			break;
		case GameData.CHAR_ID.CHAR_BGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"비걸",
				"ビーガル",
				"街舞女郎",
				"嘻哈女王",
				"B-girl",
				"B-girl",
				"B-girl",
				"Ragazza B",
				"Бигёрл",
				"B-Girl",
				"Chica B",
				"B-girl"
			};
			break;
		case GameData.CHAR_ID.CHAR_GLADIATOR:
			array = new string[MAX_LANGUAGE]
			{
				"검투사",
				"グラディエーター",
				"斗剑士",
				"西洋劍選手",
				"Gladiator",
				"Gladiator",
				"Gladiateur",
				"Gladiatore",
				"Гладиатор",
				"Gladiator(in)",
				"Gladiador",
				"Gladiador"
			};
			break;
		case GameData.CHAR_ID.CHAR_MADSCIENTIST:
			array = new string[MAX_LANGUAGE]
			{
				"미친 과학자",
				"マッドサイエンティスト",
				"疯狂科学家",
				"瘋狂科學家",
				"Mad Scientist",
				"Mad Scientist",
				"Savant fou",
				"Scienziato pazzo",
				"Чокнутый ученый",
				"Verrückter Professor",
				"Científico loco",
				"Cientista maluco"
			};
			break;
		// One outfit: skinIndex 1 gives the first table, and anything else gives the base table.
		case GameData.CHAR_ID.CHAR_HULA:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"캉캉 댄서",
					"カンカンダンサー",
					"康康舞蹈家",
					"康康舞蹈家",
					"Can Can Dancer",
					"Can Can Dancer",
					"Danseur de Cancance",
					"Can Can Ballerino",
					"канкан танцовщик",
					"Cancance-Tänzerin",
					"Can Can Bailarín",
					"Can Can Dançarino"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"훌라 댄서",
					"フラダンサー",
					"呼拉舞演员",
					"草裙舞者",
					"Hula Dancer",
					"Hula Dancer",
					"Danseuse hawaïenne",
					"Danzatore hula",
					"Танцовщица-хула",
					"Hula-Tänzerin",
					"Bailarina de hula hula",
					"Dançarina de Hula"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_FIREFIGHTER:
			array = new string[MAX_LANGUAGE]
			{
				"소방관",
				"消防士",
				"消防官",
				"消防員",
				"Firefighter",
				"Firefighter",
				"Pompier",
				"Pompiere",
				"Пожарный",
				"Feuerwehrmann/-frau",
				"Bombero",
				"Bombeiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_CAPOEIRA:
			array = new string[MAX_LANGUAGE]
			{
				"카포에라",
				"カポエラー",
				"卡波耶拉",
				"巴西戰舞者",
				"Capoeira",
				"Capoeira",
				"Danseur de capoeira",
				"Capoeira",
				"Капоэйра",
				"Capoeira-Tänzer(in)",
				"Capoeira",
				"Capoeirista"
			};
			break;
		case GameData.CHAR_ID.CHAR_CHEF:
			// Trace: LanguageType 9 returns "Koch/Köchin", slash included, because the entry is
			// returned unchanged.
			array = new string[MAX_LANGUAGE]
			{
				"요리사",
				"コック",
				"厨师",
				"廚師",
				"Cook",
				"Cook",
				"Cuisinier",
				"Cuoco",
				"Повар",
				"Koch/Köchin",
				"Cocinero",
				"Cozinheiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_PAINTER:
			array = new string[MAX_LANGUAGE]
			{
				"화가",
				"画家",
				"画家",
				"畫家",
				"Painter",
				"Painter",
				"Peintre",
				"Pittore",
				"Маляр",
				"Maler(in)",
				"Pintor",
				"Pintor"
			};
			break;
		case GameData.CHAR_ID.CHAR_ROCKER:
			array = new string[MAX_LANGUAGE]
			{
				"로커",
				"ロッカー",
				"摇滚歌手",
				"搖滾歌手",
				"Rocker",
				"Rocker",
				"Rockeur",
				"Cantante rock",
				"Рокер",
				"Rocker(in)",
				"Roquero",
				"Roqueiro"
			};
			break;
		// Variants 1..3 are checked. Any other value gives the base nurse name.
		case GameData.CHAR_ID.CHAR_NURSE:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"어둠의 간호사",
					"闇の看護師",
					"在黑暗护士",
					"在黑暗護士",
					"Dark Nurse",
					"Dark Nurse",
					"Infirmière obscure",
					"Scuro Infermiera",
					"Темный Медсестра",
					"Dark Krankenschwester",
					"Dark Enfermera",
					"Dark Enfermeira"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"우주 간호사",
					"宇宙看護師",
					"太空护士",
					"太空護士",
					"Space Nurse",
					"Space Nurse",
					"Spatiale Infirmière",
					"Spaziale Infermiera",
					"Космический Медсестра",
					"Weltraum Krankenschwester",
					"Espacial Enfermera",
					"Espaço Enfermeira"
				};
			}
			else if (skinIndex == 3)
			{
				// Trace: skinIndex 3 with LanguageType 6 returns "Infirmière d'Halloween", and
				// LanguageType 11 returns "Enfermeira do Dia das Bruxas".
				array = new string[MAX_LANGUAGE]
				{
					"할로윈 간호사",
					"ハロウィーン看護師",
					"万圣节 护士",
					"萬聖節 護士",
					"Halloween Nurse",
					"Halloween Nurse",
					"Infirmière d'Halloween",
					"Infermiera di Halloween",
					"Хэллоуинская медсестра",
					"Halloween-Krankenschwester",
					"Enfermera de halloween",
					"Enfermeira do Dia das Bruxas"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"간호사",
					"看護師",
					"护士",
					"護士",
					"Nurse",
					"Nurse",
					"Infirmière",
					"Infermiera",
					"Медсестра",
					"Krankenschwester",
					"Enfermera",
					"Enfermeira"
				};
			}
			break;
		// One outfit, skinIndex 1. All other values give the base table.
		case GameData.CHAR_ID.CHAR_BODYBUILDER:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"메카닉 보디빌더",
					"整備士ボディービルダー",
					"机械健美先生",
					"機械健美先生",
					"Mechanic Bodybuilder",
					"Mechanic Bodybuilder",
					"Mécanicien Culturiste",
					"Meccanico Culturista",
					"Механик Бодибилдер",
					"Mechaniker Bodybuilder",
					"Mecánico Fisicoculturista",
					"Mecânico Fisiculturista"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"보디빌더",
					"ボディービルダー",
					"健美先生",
					"健美先生",
					"Bodybuilder",
					"Bodybuilder",
					"Culturiste",
					"Culturista",
					"Бодибилдер",
					"Bodybuilder(in)",
					"Fisicoculturista",
					"Fisiculturista"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_YOGA:
			array = new string[MAX_LANGUAGE]
			{
				"요가 강사",
				"ヨガインストラクター",
				"瑜伽教练",
				"瑜珈師",
				"Yoga Instructor",
				"Yoga Instructor",
				"Prof de yoga",
				"Istruttore yoga",
				"Инструктор по йоге",
				"Yoga-Lehrer(in)",
				"Instructor de yoga",
				"Instrutor de ioga"
			};
			break;
		// One outfit: skinIndex 1 gives the first table, and every other value gives the second.
		case GameData.CHAR_ID.CHAR_RACINGDRIVER:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"오토바이 레이서",
					"オートバイレーサー",
					"摩托车赛车手",
					"摩托車賽車手",
					"Motorcycle Racer",
					"Motorcycle Racer",
					"Coureur de moto",
					"Corridore di motocicletta",
					"Мотоцикл гонщик",
					"Motorrad-Rennfahrer",
					"Corredor de motos",
					"Motociclista"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"카레이서",
					"カーレーサー",
					"赛车运动员",
					"賽車手",
					"Car Racer",
					"Car Racer",
					"Pilote",
					"Pilota auto",
					"Автогонщик",
					"Rennfahrer(in)",
					"Corredor automovilístico",
					"Piloto de corridas"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_MOUNTAINEER:
			array = new string[MAX_LANGUAGE]
			{
				"산악인",
				"登山家",
				"登山运动员",
				"登山者",
				"Mountain Climber",
				"Mountain Climber",
				"Escaladeur",
				"Scalatore",
				"Скалолаз",
				"Bergsteiger(in)",
				"Escalador de montañas",
				"Alpinista"
			};
			break;
		case GameData.CHAR_ID.CHAR_LUMBERJACK:
			array = new string[MAX_LANGUAGE]
			{
				"나무꾼",
				"木こり",
				"樵夫",
				"伐木工",
				"Lumberjack",
				"Lumberjack",
				"Bûcheron",
				"Tagliaboschi",
				"Дровосек",
				"Holzfäller(in)",
				"Leñador",
				"Lenhador"
			};
			break;
		case GameData.CHAR_ID.CHAR_WRESTLERS:
			array = new string[MAX_LANGUAGE]
			{
				"프로레슬러",
				"プロレスラー",
				"职业摔跤运动员",
				"摔角選手",
				"Pro Wrestler",
				"Pro Wrestler",
				"Catcheur",
				"Lottatore wrestling",
				"Профессиональный рестлер",
				"Profi-Wrestler",
				"Luchador profesional",
				"Lutador profissional"
			};
			break;
		case GameData.CHAR_ID.CHAR_CONDUCTING:
			array = new string[MAX_LANGUAGE]
			{
				"지휘자",
				"指揮者",
				"指挥者",
				"指揮家",
				"Conductor",
				"Conductor",
				"Chef d'orchestre",
				"Conduttore",
				"Кондуктор",
				"Schaffner(in)",
				"Conductor",
				"Maestro"
			};
			break;
		case GameData.CHAR_ID.CHAR_SNOWMAN:
			array = new string[MAX_LANGUAGE]
			{
				"설인",
				"雪男",
				"雪人",
				"雪人",
				"Snowman",
				"Snowman",
				"Bonhomme de neige",
				"Pupazzo di neve",
				"Снеговик",
				"Schneemann",
				"Hombre de nieve",
				"Boneco de neve"
			};
			break;
		case GameData.CHAR_ID.CHAR_MINER:
			array = new string[MAX_LANGUAGE]
			{
				"광부",
				"鉱夫",
				"矿工",
				"礦工",
				"Miner",
				"Miner",
				"Mineur",
				"Minatore",
				"Шахтер",
				"Minenarbeiter(in)",
				"Minero",
				"Minerador"
			};
			break;
		case GameData.CHAR_ID.CHAR_ESKIMO:
			array = new string[MAX_LANGUAGE]
			{
				"에스키모",
				"エスキモー",
				"爱斯基摩人",
				"愛斯基摩人",
				"Eskimo",
				"Eskimo",
				"Esquimaux",
				"Eschimese",
				"Эскимосы",
				"Eskimo",
				"Esquimal",
				"Esquimós"
			};
			break;
		case GameData.CHAR_ID.CHAR_KENDO:
			array = new string[MAX_LANGUAGE]
			{
				"검도 선수",
				"剣道`選手",
				"剑道选手",
				"劍道選手",
				"Kendo Player",
				"Kendo Player",
				"Joueur de Kendō",
				"Giocatore di Kendō",
				"Игрок в Кэндо",
				"Kendō Spieler",
				"Jugador de Kendō",
				"Kendo Jogadores"
			};
			break;
		case GameData.CHAR_ID.CHAR_PHARAOH:
			array = new string[MAX_LANGUAGE]
			{
				"파라오",
				"ファラオ",
				"法老",
				"法老",
				"Pharaoh",
				"Pharaoh",
				"Pharaon",
				"Faraone",
				"Фараон",
				"Pharao",
				"Faraón",
				"Faraó"
			};
			break;
		case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
			array = new string[MAX_LANGUAGE]
			{
				"역도 선수",
				"重量挙げの選手",
				"举重选手",
				"舉重選手",
				"Weightlifting Player",
				"Weightlifting Player",
				"Joueur de Haltérophilie",
				"Giocatore di Sollevamento pesi",
				"Игрок в Тяжёлая атлетика",
				"Gewichtheben Spieler",
				"Jugador de Halterofilia",
				"Halterofilismo Jogadores"
			};
			break;
		case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
			array = new string[MAX_LANGUAGE]
			{
				"원시인",
				"原始人",
				"原始人",
				"原始人",
				"Primitive Man",
				"Primitive Man",
				"Homme Primitif",
				"Troglodita",
				"первобы́тный челове́к",
				"Urmensch",
				"Primitivos",
				"Homem Primitivo"
			};
			break;
		case GameData.CHAR_ID.CHAR_ICEHOCKEY:
			array = new string[MAX_LANGUAGE]
			{
				"아이스하키 선수",
				"アイスホッケー選手",
				"冰球运动员",
				"冰球球選手",
				"Ice Hockey Player",
				"Ice Hockey Player",
				"Joueur de Hockey sur glace",
				"Giocatore di hockey su ghiaccio",
				"Игрок в Хоккей с шайбой",
				"Eishockey Spieler",
				"Jugador de Hockey sobre hielo",
				"Jogador de Hóquei no gelo"
			};
			break;
		case GameData.CHAR_ID.CHAR_KARATE:
			array = new string[MAX_LANGUAGE]
			{
				"공수도 선수",
				"空手道選手",
				"空手道选手",
				"空手道選手",
				"Karate Player",
				"Karate Player",
				"Joueur de Karaté",
				"Giocatore di Karate",
				"Игрок в Каратэ",
				"Karate Spieler",
				"Jugador de Karate",
				"Jogador de Caratê"
			};
			break;
		// Slot 0 is the only localized entry here. All other slots share one lowercase text.
		case GameData.CHAR_ID.CHAR_PROGAMER:
			array = new string[MAX_LANGUAGE]
			{
				"프로게이머",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer",
				"progamer"
			};
			break;
		case GameData.CHAR_ID.CHAR_SOLARDEITY:
			array = new string[MAX_LANGUAGE]
			{
				"태양신",
				"太陽神",
				"太阳神",
				"太陽神",
				"Sun God",
				"Sun God",
				"Dieu du soleil",
				"Dio del Sole",
				"Бог солнца",
				"Sonnengott",
				"Dios del Sol",
				"Deus do Sol"
			};
			break;
		case GameData.CHAR_ID.CHAR_WELDER:
			array = new string[MAX_LANGUAGE]
			{
				"용접공",
				"溶接工",
				"焊工",
				"焊接工",
				"Welder",
				"Welder",
				"Soudeur",
				"Saldatore",
				"Сварщик",
				"Schweißer",
				"Soldador",
				"Soldador"
			};
			break;
		case GameData.CHAR_ID.CHAR_WINEMAKER:
			array = new string[MAX_LANGUAGE]
			{
				"와인 제조자",
				"ワイン生産者",
				"红酒制作人",
				"紅酒製作者",
				"Wine Maker",
				"Wine Maker",
				"Vigneron",
				"Viticoltore",
				"винодел",
				"Winzer",
				"Vinicultor",
				"Fabricante de Vinho"
			};
			break;
		// Variants 1, 2 and 3 each have a table. Anything else, 0 included, falls back to the base
		// swordsman name.
		case GameData.CHAR_ID.CHAR_SWORDSMEN:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 4 returns "Hidden Killer", and with
				// LanguageType 10 returns "Asesino oculto".
				array = new string[MAX_LANGUAGE]
				{
					"은둔 검객",
					"隠密のサムライ",
					"隐居剑客",
					"隱居劍客",
					"Hidden Killer",
					"Hidden Killer",
					"Guerrier solitaire",
					"Killer Misterioso",
					"Скрытный убийца",
					"Verborgener Killer",
					"Asesino oculto",
					"Assassino Oculto"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"매화 검객",
					"梅花のサムライ",
					"隐居梅花",
					"隱居梅花",
					"Ume Flower Killer",
					"Ume Flower Killer",
					"Guerrier Fleurs de Prunier",
					"Killer Fiori di Pruno",
					"цветки сливы убийца",
					"Plum Blüht Killer",
					"Asesino Flores del Ciruelo",
					"Assassino Flores de Ameixa"
				};
			}
			else if (skinIndex == 3)
			{
				array = new string[MAX_LANGUAGE]
				{
					"꼬마 검객",
					"リトル・ソーズ・マン",
					"小剑人",
					"小劍人",
					"Little Swords Man",
					"Little Swords Man",
					"Petit épéiste",
					"Piccolo spadaccino",
					"Маленький фехтовальщик",
					"Kleiner Schwertkämpfer",
					"Pequeño espadachín",
					"Espadachim infantil"
				};
			}
			else
			{
				// Trace: skinIndex 0 with LanguageType 4 returns "Sworded Killer", and with
				// LanguageType 1 returns "サムライ".
				array = new string[MAX_LANGUAGE]
				{
					"검객",
					"サムライ",
					"剑客",
					"劍客",
					"Sworded Killer",
					"Sworded Killer",
					"Guerrier",
					"Killer Spadaccino",
					"Убийца с мечом",
					"Killer mit Schwert",
					"Espadachín asesino",
					"Assassino com Espada"
				};
			}
			break;
		// One outfit, skinIndex 1. Every other value reaches the base table.
		case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
			if (skinIndex == 1)
			{
				array = new string[MAX_LANGUAGE]
				{
					"공룡인형 인어왕자",
					"恐竜の人形人魚王子",
					"恐龙美人鱼王子",
					"恐龍美人魚王子",
					"Dinosaur Doll Mermaidprince",
					"Dinosaur Doll Mermaidprince",
					"Une poupée de dinosaure Prince sirène",
					"Dinosauro Principe sirena",
					"динозавр Русалочка принц",
					"Dinosaurier Meerjungfrau Prinz",
					"Dinosaurio Príncipe Sirena",
					"Dinossauro Príncipe Sereia"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"인어왕자",
					"人魚王子",
					"人鱼王子",
					"人魚王子",
					"Mermaid Prince",
					"Mermaid Prince",
					"Prince triton",
					"Principe Merman",
					"Принц водяных",
					"Nixprinz",
					"Príncipe tritón",
					"Príncipe Merman"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_EXORCIST:
			array = new string[MAX_LANGUAGE]
			{
				"퇴마사",
				"退魔師",
				"驱魔师",
				"驅魔師",
				"Exorcist",
				"Exorcist",
				"Exorciste",
				"Esorcista",
				"Экзорцист",
				"Exorzistin",
				"Exorcista",
				"Exorcista"
			};
			break;
		case GameData.CHAR_ID.CHAR_JOUSTER:
			array = new string[MAX_LANGUAGE]
			{
				"마상창 기사",
				"槍騎兵",
				"马上枪骑士",
				"馬上長矛騎士",
				"Joust Knight",
				"Joust Knight",
				"Chevalier",
				"Cavaliere della Giostra",
				"Рыцарь",
				"Turnierritter",
				"Caballero de justas",
				"Cavaleiro de Justas"
			};
			break;
		case GameData.CHAR_ID.CHAR_FORTUNETELLER:
			array = new string[MAX_LANGUAGE]
			{
				"점술가",
				"占い師",
				"占卜师",
				"占卜師",
				"Soothsayer",
				"Soothsayer",
				"Augure",
				"Veggente",
				"Прорицательница",
				"Wahrsagerin",
				"Adivina",
				"Adivinha"
			};
			break;
		case GameData.CHAR_ID.CHAR_BASKETBALL:
			// Slots 4, 5 and 9 all return "Basketballer". Trace: LanguageType 10 returns "Jugador
			// de Baloncesto".
			array = new string[MAX_LANGUAGE]
			{
				"농구 선수",
				"バスケ選手",
				"篮球运动员",
				"籃球選手",
				"Basketballer",
				"Basketballer",
				"Basketteur",
				"Cestista",
				"баскетболист",
				"Basketballer",
				"Jugador de Baloncesto",
				"Jogador de Basquetebol"
			};
			break;
		case GameData.CHAR_ID.CHAR_PILOT:
			array = new string[MAX_LANGUAGE]
			{
				"비행기 조종사",
				"パイロット",
				"飞机驾驶员",
				"飛行員",
				"Pilot",
				"Pilot",
				"Pilote",
				"Pilota",
				"Пилот",
				"Pilotin",
				"Piloto",
				"Piloto"
			};
			break;
		case GameData.CHAR_ID.CHAR_BLACKSMITH:
			array = new string[MAX_LANGUAGE]
			{
				"대장장이",
				"鍛冶屋",
				"铁匠",
				"鐵匠",
				"Blacksmith",
				"Blacksmith",
				"Forgeron",
				"Fabbro Ferraio",
				"Кузнец",
				"Schmied",
				"Herrero",
				"Ferreiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_SCULPTOR:
			array = new string[MAX_LANGUAGE]
			{
				"조각가",
				"彫刻家",
				"雕塑家",
				"雕刻家",
				"Sculptor",
				"Sculptor",
				"Sculpteur",
				"Scultore",
				"Cкульптор",
				"Bildhauer",
				"Escultor",
				"Escultor"
			};
			break;
		case GameData.CHAR_ID.CHAR_BUTLER:
			array = new string[MAX_LANGUAGE]
			{
				"집사",
				"執事",
				"管家",
				"管家",
				"Butler",
				"Butler",
				"Majordome",
				"Maggiordomo",
				"Дворецкий",
				"Butler",
				"Mayordomo",
				"Mordomo"
			};
			break;
		case GameData.CHAR_ID.CHAR_SEABEDEXPLORER:
			array = new string[MAX_LANGUAGE]
			{
				"해저 탐험가",
				"海底探検家",
				"海底探险家",
				"海底探險家",
				"Underwater Explorer",
				"Underwater Explorer",
				"Scaphandrier",
				"Esploratrice degli Abissi",
				"Водолаз",
				"Unterwasserforscherin",
				"Exploradora subacuática",
				"Exploradora subaquática"
			};
			break;
		case GameData.CHAR_ID.CHAR_HAIRDRESSER:
			// Slots 4, 5 and 7 all hold "Hair Designer". Trace: LanguageType 11 returns
			// "Cabeleireiro Estilista".
			array = new string[MAX_LANGUAGE]
			{
				"헤어 디자이너",
				"ヘアデザイナー",
				"发型师",
				"髮型設計師",
				"Hair Designer",
				"Hair Designer",
				"Coiffeur",
				"Hair Designer",
				"Парикмахер",
				"Haardesigner",
				"Peluquero",
				"Cabeleireiro Estilista"
			};
			break;
		case GameData.CHAR_ID.CHAR_FENCER:
			array = new string[MAX_LANGUAGE]
			{
				"펜싱 선수",
				"フェンシング選手",
				"击剑运动员",
				"擊劍運動員",
				"Fencer",
				"Fencer",
				"Escrimeur",
				"Schermitore",
				"фехтовальщик",
				"Fechter",
				"Esgrimista",
				"Esgrimista"
			};
			break;
		case GameData.CHAR_ID.CHAR_ADMIRAL:
			array = new string[MAX_LANGUAGE]
			{
				"해군 제독",
				"海軍提督",
				"海军提督",
				"海軍提督",
				"Admiral",
				"Admiral",
				"Amiral",
				"Ammiraglio",
				"Адмирал",
				"Admiral",
				"Almirante",
				"Almirante"
			};
			break;
		case GameData.CHAR_ID.CHAR_MECHANIC:
			array = new string[MAX_LANGUAGE]
			{
				"정비사",
				"整備士",
				"维修技师",
				"設備師",
				"Mechanic",
				"Mechanic",
				"Mécanicienne",
				"Meccanica",
				"Механик",
				"Mechanikerin",
				"Mecánica",
				"Mecânica"
			};
			break;
		case GameData.CHAR_ID.CHAR_SKIER:
			array = new string[MAX_LANGUAGE]
			{
				"스키 선수",
				"スキー選手",
				"滑雪运动员",
				"滑雪選手",
				"Skier",
				"Skier",
				"Skieur",
				"Sciatore",
				"Лыжник",
				"Skifahrer",
				"Esquiador",
				"Esquiador"
			};
			break;
		case GameData.CHAR_ID.CHAR_MODEL:
			array = new string[MAX_LANGUAGE]
			{
				"모델",
				"モデル",
				"模特",
				"模特兒",
				"Model",
				"Model",
				"Top model",
				"Modella",
				"Модель",
				"Model",
				"Modelo",
				"Modelo"
			};
			break;
		case GameData.CHAR_ID.CHAR_SUMO:
			array = new string[MAX_LANGUAGE]
			{
				"스모 선수",
				"相撲選手",
				"相扑运动员",
				"相撲選手",
				"Sumo Wrestler",
				"Sumo Wrestler",
				"Joueur de Sumo",
				"Giocatore di Sumo",
				"Игрок Сумо",
				"Sumō",
				"Jugador de Sumo",
				"Jogador de Sumô"
			};
			break;
		case GameData.CHAR_ID.CHAR_GARDNER:
			array = new string[MAX_LANGUAGE]
			{
				"정원사",
				"庭師",
				"园丁",
				"園丁",
				"Gardner",
				"Gardner",
				"Jardinier",
				"Giardiniere",
				"садо́вник",
				"Gärtner",
				"Jardinero",
				"Jardineiro"
			};
			break;
		// Every slot after slot 0 holds the same text, so all languages except the first show it.
		case GameData.CHAR_ID.CHAR_KID:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 도령",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID",
				"KID"
			};
			break;
		case GameData.CHAR_ID.CHAR_GOLFER:
			array = new string[MAX_LANGUAGE]
			{
				"골프 선수",
				"ゴルファー",
				"高尔夫球运动员",
				"高爾夫球運動員",
				"Golfer",
				"Golfer",
				"Golfeur",
				"Golfisti",
				"Гольфисты",
				"Golfer",
				"Golfista",
				"Golfista"
			};
			break;
		case GameData.CHAR_ID.CHAR_CADDY:
			// Slots 6, 7, 9, 10 and 11 are all "Caddie", while slots 4 and 5 hold "Caddy".
			array = new string[MAX_LANGUAGE]
			{
				"캐디",
				"キャディー",
				"球童",
				"球童",
				"Caddy",
				"Caddy",
				"Caddie",
				"Caddie",
				"Кедди",
				"Caddie",
				"Caddie",
				"Caddie"
			};
			break;
		case GameData.CHAR_ID.CHAR_SPHINX:
			array = new string[MAX_LANGUAGE]
			{
				"스핑크스",
				"スフィンクス",
				"斯芬克斯",
				"斯芬克斯",
				"Sphinx",
				"Sphinx",
				"Sphinx",
				"Sfinge",
				"Сфинкс",
				"Sphinx",
				"Esfinge",
				"Esfinge"
			};
			break;
		case GameData.CHAR_ID.CHAR_MOAI:
			array = new string[MAX_LANGUAGE]
			{
				"모아이",
				"モアイ",
				"摩艾石像",
				"摩艾石像",
				"Moai",
				"Moai",
				"Moaï",
				"Moai",
				"Моаи",
				"Moai",
				"Moái",
				"Moai"
			};
			break;
		case GameData.CHAR_ID.CHAR_ROLYPOLYTOY:
			array = new string[MAX_LANGUAGE]
			{
				"오뚝이",
				"おきあがりこぼし",
				"不倒翁",
				"不倒翁",
				"Roly-poly toy",
				"Roly-poly toy",
				"Culbuto",
				"Misirizzi",
				"Неваляшка",
				"Stehaufmännchen",
				"Tentetieso",
				"João-bobo"
			};
			break;
		case GameData.CHAR_ID.CHAR_MATRYOSHKA:
			array = new string[MAX_LANGUAGE]
			{
				"마트료시카",
				"マトリョーシカ人形",
				"俄罗斯套娃",
				"俄羅斯套娃",
				"Matryoshka doll",
				"Matryoshka doll",
				"Poupée russe",
				"Matrioska",
				"Матрёшка",
				"Matrjoschka",
				"Matrioshka",
				"Matriosca"
			};
			break;
		case GameData.CHAR_ID.CHAR_BOYHERO:
			array = new string[MAX_LANGUAGE]
			{
				"히어로",
				"ヒーロー",
				"英雄",
				"英雄",
				"Hero",
				"Hero",
				"Héros",
				"Eroe",
				"Герой",
				"Held",
				"Héroe",
				"Herói"
			};
			break;
		case GameData.CHAR_ID.CHAR_SAMULNORI:
			// Slots 4 and 5 hold "Samul nori", with a space. Slots 6, 7, 9, 10 and 11 hold
			// "Samulnori", without one.
			array = new string[MAX_LANGUAGE]
			{
				"사물놀이",
				"サムルノリ",
				"四物打击乐",
				"四物打擊樂",
				"Samul nori",
				"Samul nori",
				"Samulnori",
				"Samulnori",
				"Самульнори",
				"Samulnori",
				"Samulnori",
				"Samulnori"
			};
			break;
		case GameData.CHAR_ID.CHAR_BALLOON:
			array = new string[MAX_LANGUAGE]
			{
				"풍선 아티스트",
				"風船美術家",
				"气球艺术家",
				"氣球藝術家",
				"Balloon Artist",
				"Balloon Artist",
				"Ballon Artiste",
				"Palloncino Artista",
				"Воздушный шар Деятель искусств",
				"Ballon Künstler",
				"Globo Artista",
				"Balão Artista"
			};
			break;
		case GameData.CHAR_ID.CHAR_PRIEST:
			array = new string[MAX_LANGUAGE]
			{
				"성직자",
				"司祭",
				"祭司",
				"祭司",
				"Priest",
				"Priest",
				"Prêtre",
				"Sacerdote",
				"Священник",
				"Priester",
				"Sacerdote",
				"Sacerdote"
			};
			break;
		case GameData.CHAR_ID.CHAR_NECROMANCER:
			array = new string[MAX_LANGUAGE]
			{
				"네크로맨서",
				"ネクロマンサー",
				"死灵",
				"死靈",
				"Necromancer",
				"Necromancer",
				"Nécromancien",
				"Negromante",
				"некромант",
				"Nekromantin",
				"Nigromante",
				"Necromante"
			};
			break;
		case GameData.CHAR_ID.CHAR_PERSIAPRINCESS:
			array = new string[MAX_LANGUAGE]
			{
				"페르시아 공주",
				"ペルシャの王女",
				"波斯公主",
				"波斯公主",
				"Princess of Persia",
				"Princess of Persia",
				"Princesse de Perse",
				"Principessa di Persia",
				"Принцесса Персии",
				"Prinzessin von Persien",
				"Princesa de Persia",
				"Princesa da Pérsia"
			};
			break;
		case GameData.CHAR_ID.CHAR_PERSIAPRINCE:
			array = new string[MAX_LANGUAGE]
			{
				"페르시아 왕자",
				"ペルシャの王子",
				"波斯王子",
				"波斯王子",
				"Prince of Persia",
				"Prince of Persia",
				"Prince de Perse",
				"Principe di Persia",
				"Принц Персии",
				"Prinz von Persien",
				"Príncipe de Persia",
				"Príncipe da Pérsia"
			};
			break;
		case GameData.CHAR_ID.CHAR_PAPARAZZI:
			array = new string[MAX_LANGUAGE]
			{
				"파파라치",
				"パパラッチ",
				"狗仔队",
				"狗仔隊",
				"Paparazzi",
				"Paparazzi",
				"Paparazzi",
				"paparazzi",
				"папарацци",
				"Paparazzi",
				"paparazzi",
				"paparazzi"
			};
			break;
		case GameData.CHAR_ID.CHAR_HITTER:
			array = new string[MAX_LANGUAGE]
			{
				"타자",
				"打者",
				"击球员",
				"擊球手",
				"Hitter",
				"Hitter",
				"Batteur",
				"battitore",
				"hitter",
				"hitter",
				"batedor de baseball",
				"batedor de baseball"
			};
			break;
		case GameData.CHAR_ID.CHAR_PITCHER:
			array = new string[MAX_LANGUAGE]
			{
				"투수",
				"ピッチャー",
				"投手",
				"投手",
				"Pitcher",
				"Pitcher",
				"Lanceur",
				"lanciatore",
				"pitcher",
				"pitcher",
				"lanzador de baseball",
				"lançador de beisebol"
			};
			break;
		case GameData.CHAR_ID.CHAR_FARMER:
			array = new string[MAX_LANGUAGE]
			{
				"농부",
				"農家",
				"农民",
				"農民",
				"Farmer",
				"Farmer",
				"Agriculteur",
				"Contadino",
				"фермер",
				"Bauer",
				"campesino",
				"camponês"
			};
			break;
		case GameData.CHAR_ID.CHAR_KING:
			array = new string[MAX_LANGUAGE]
			{
				"왕",
				"キング",
				"国王",
				"國王",
				"King",
				"King",
				"Roi",
				"re",
				"король",
				"König",
				"Rey",
				"rei"
			};
			break;
		case GameData.CHAR_ID.CHAR_ANNOUNCER:
			// Trace: LanguageType 6 returns "News Anchor", while LanguageType 4 returns
			// "Announcer".
			array = new string[MAX_LANGUAGE]
			{
				"아나운서",
				"アナウンサー",
				"播音员",
				"播音員",
				"Announcer",
				"Announcer",
				"News Anchor",
				"Annunciatore",
				"диктор",
				"Nachrichten Anker",
				"Locutor",
				"Anunciante de notícias"
			};
			break;
		case GameData.CHAR_ID.CHAR_FASTFOOD:
			array = new string[MAX_LANGUAGE]
			{
				"패스트푸드 점원",
				"ファーストフード店員",
				"快餐人员",
				"快餐人員",
				"Fast Food Part-Time Job",
				"Fast Food Part-Time Job",
				"Fast food vendeur",
				"Lavoratore del ristorante",
				"Персонал ресторана",
				"Restaurant Arbeit",
				"Vendedor de comida rápida",
				"Pessoal da loja de fast food"
			};
			break;
		case GameData.CHAR_ID.CHAR_WEATHERCASTER:
			array = new string[MAX_LANGUAGE]
			{
				"기상 캐스터",
				"ウェザーキャスター",
				"气象预报员",
				"气象播报员",
				"Weather caster",
				"Weather caster",
				"Météorologue",
				"Meteorologo",
				"метеоро́лог",
				"Meteorologe",
				"Meteorologista",
				"Meteorologista"
			};
			break;
		case GameData.CHAR_ID.CHAR_TABLETENNIS:
			array = new string[MAX_LANGUAGE]
			{
				"탁구 선수",
				"卓球選手",
				"乒乓球运动员",
				"乒乓球運動員",
				"Table tennis player",
				"Table tennis player",
				"Joueur de tennis de table",
				"Giocatore di ping-pong",
				"Настольный теннис",
				"Tischtennisspieler",
				"Jugador de tenis de mesa",
				"Jogador de tenis de mesa"
			};
			break;
		case GameData.CHAR_ID.CHAR_POSTMAN:
			array = new string[MAX_LANGUAGE]
			{
				"우편 배달부",
				"郵便配達員",
				"邮差",
				"郵差",
				"Postman",
				"Postman",
				"facteur",
				"postino",
				"почтальон",
				"Briefträger",
				"cartero",
				"carteiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_NEWSPAPER:
			array = new string[MAX_LANGUAGE]
			{
				"신문 배달부",
				"新聞配達ボーイ",
				"报纸送货男孩",
				"報紙送貨男孩",
				"Newspaper Delivery Boy",
				"Newspaper Delivery Boy",
				"Livreur de journaux",
				"Giornale Delivery Boy",
				"Мальчик доставки газеты",
				"Zeitungslieferung Junge",
				"Chico de entrega de periódico",
				"Entrega de jornal menino"
			};
			break;
		case GameData.CHAR_ID.CHAR_TRUMPETER:
			array = new string[MAX_LANGUAGE]
			{
				"트럼펫 연주가",
				"プロのトランペット奏者",
				"小号演奏家",
				"小號演奏者",
				"Trumpeter",
				"Trumpeter",
				"Trompettiste",
				"Suonare la tromba",
				"трубач",
				"Trompeter",
				"Trompetista",
				"Trompetista"
			};
			break;
		case GameData.CHAR_ID.CHAR_VIOLINIST:
			array = new string[MAX_LANGUAGE]
			{
				"바이올리니스트",
				"バイオリニスト",
				"小提琴手",
				"小提琴手",
				"Violinist",
				"Violinist",
				"Violoniste",
				"violinista",
				"скрипач",
				"Violinist",
				"Violinista",
				"Violinista"
			};
			break;
		case GameData.CHAR_ID.CHAR_SURVIVOR:
			array = new string[MAX_LANGUAGE]
			{
				"생존자",
				"生存者",
				"幸存者",
				"倖存者",
				"Survivor",
				"Survivor",
				"Survivant",
				"Sopravvissuto",
				"выжившие",
				"Überlebende",
				"Sobreviviente",
				"Sobrevivente"
			};
			break;
		case GameData.CHAR_ID.CHAR_DIRECTOR:
			array = new string[MAX_LANGUAGE]
			{
				"영화 감독",
				"ディレクター",
				"电影导演",
				"電影導演",
				"Director",
				"Director",
				"Réalisateur",
				"Direttore",
				"режиссёр",
				"Film regisseur",
				"Director",
				"Diretor de cinema"
			};
			break;
		case GameData.CHAR_ID.CHAR_WARLOCK:
			// Slot 7 holds "Stregone", the same text as slot 7 of CHAR_WIZARD, so with that
			// LanguageType the two ids return one name.
			array = new string[MAX_LANGUAGE]
			{
				"흑마법사",
				"ウォーロック",
				"术士",
				"術士",
				"Warlock",
				"Warlock",
				"démoniste",
				"Stregone",
				"Чернокнижник",
				"Hexenmeister",
				"Brujo",
				"Bruxo"
			};
			break;
		case GameData.CHAR_ID.CHAR_PALADIN:
			array = new string[MAX_LANGUAGE]
			{
				"성기사",
				"パラディン",
				"圣武士",
				"聖武士",
				"Paladin",
				"Paladin",
				"Paladin",
				"Paladino",
				"паладин",
				"Paladin",
				"Paladín",
				"Paladino"
			};
			break;
		case GameData.CHAR_ID.CHAR_SNOWBOARD:
			array = new string[MAX_LANGUAGE]
			{
				"스노우보드 선수",
				"スノーボードプレーヤー",
				"滑雪板运动员",
				"滑雪板運動員",
				"Snowboard player",
				"Snowboard player",
				"Joueur de snowboard",
				"Giocatore di snowboard",
				"Сноуборд",
				"Snowboard-Spieler",
				"Jugador de snowboard",
				"Jogador de snowboard"
			};
			break;
		case GameData.CHAR_ID.CHAR_BOBSLEIGH:
			array = new string[MAX_LANGUAGE]
			{
				"봅슬레이 선수",
				"ボブスレー選手",
				"雪橇球员",
				"雪橇球員",
				"Bobsleigh player",
				"Bobsleigh player",
				"Joueur de Bobsleigh",
				"Giocatore di bob",
				"Бобслейный игрок",
				"Bobsleigh-Spieler",
				"Jugador de Bobsleigh",
				"Jogador Bobsleigh"
			};
			break;
		case GameData.CHAR_ID.CHAR_SOCCER:
			array = new string[MAX_LANGUAGE]
			{
				"축구 선수",
				"サッカー選手",
				"足球运动员",
				"足球選手",
				"Soccer Star",
				"Soccer Star",
				"Joueur de foot",
				"Calciatore",
				"Футболист",
				"Fußballspieler",
				"Jugador de Fútbol",
				"Jogador de Futebol"
			};
			break;
		case GameData.CHAR_ID.CHAR_FISHERMAN:
			array = new string[MAX_LANGUAGE]
			{
				"낚시꾼",
				"釣り人",
				"垂钓人",
				"垂釣者",
				"Fisher",
				"Fisher",
				"Pêcheur",
				"Pescatore",
				"Рыбак",
				"Fischer",
				"Pescador",
				"Pescador"
			};
			break;
		case GameData.CHAR_ID.CHAR_FIGHTER:
			array = new string[MAX_LANGUAGE]
			{
				"스트리트 파이터",
				"ストリートファイター",
				"快打旋风",
				"快打旋風",
				"Street Fighter",
				"Street Fighter",
				"Street fighter",
				"Guerriero della Strada",
				"Уличный боец",
				"Straßenkämpfer",
				"Luchador callejero",
				"Lutador de Rua"
			};
			break;
		case GameData.CHAR_ID.CHAR_JUGGLER:
			array = new string[MAX_LANGUAGE]
			{
				"저글러",
				"ジャグラー",
				"杂耍者",
				"雜耍者",
				"Juggler",
				"Juggler",
				"Jongleur",
				"Giocoliere",
				"Жонглер",
				"Jongleur",
				"Malabarista",
				"Malabarista"
			};
			break;
		case GameData.CHAR_ID.CHAR_FLORIST:
			// Slots 9, 10 and 11 match slots 9 to 11 of CHAR_GARDNER. With those LanguageType
			// values both ids return the same string.
			array = new string[MAX_LANGUAGE]
			{
				"플로리스트",
				"フローリスト",
				"花卉研究者",
				"花卉研究者",
				"Florist",
				"Florist",
				"Art floral",
				"Fiorista",
				"Флористика",
				"Gärtner",
				"Jardinero",
				"Jardineiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_CATCHER:
			array = new string[MAX_LANGUAGE]
			{
				"포수",
				"捕手",
				"捕手",
				"捕手",
				"Catcher",
				"Catcher",
				"Receveur",
				"Ricevitore",
				"Кэтчер",
				"Catcher",
				"Receptor",
				"Receptor"
			};
			break;
		case GameData.CHAR_ID.CHAR_WEREWOLF:
			array = new string[MAX_LANGUAGE]
			{
				"늑대 인간",
				"オオカミ人間",
				"狼人",
				"狼人",
				"Werewolf",
				"Werewolf",
				"Loup-garou",
				"Licantropo",
				"Оборотень",
				"Werwölfin",
				"Mujer loba",
				"Lobisomem"
			};
			break;
		case GameData.CHAR_ID.CHAR_MECHANICAL:
			array = new string[MAX_LANGUAGE]
			{
				"기계 공학자",
				"機械工学者",
				"机械工程师",
				"機械工程師",
				"Mechanical Engineers",
				"Mechanical Engineers",
				"Ingénieur",
				"Ingegnere Meccanico",
				"Инженер-механик",
				"Maschinenbauer",
				"Ingeniero mecánico",
				"Engenheiro mecânico"
			};
			break;
		case GameData.CHAR_ID.CHAR_DRAGONRIDER:
			array = new string[MAX_LANGUAGE]
			{
				"드래곤 라이더",
				"ドラゴンライダー",
				"龙骑士",
				"龍騎士",
				"Dragon Rider",
				"Dragon Rider",
				"Chevaucheuse de dragon",
				"Cavaliere dei Draghi",
				"Наездница на драконе",
				"Drachenreiterin",
				"Jinete de dragón",
				"Cavaleira do Dragão"
			};
			break;
		case GameData.CHAR_ID.CHAR_MAGICALGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"마법소녀",
				"魔法少女",
				"魔法少女",
				"魔法少女",
				"Little Magic Girl",
				"Little Magic Girl",
				"Petite magicienne",
				"Piccola Maga",
				"Маленькая магиня",
				"Kleines Zaubermädchen",
				"Niña mágica",
				"Pequena Menina Magia"
			};
			break;
		case GameData.CHAR_ID.CHAR_ELEMENTALIST:
			array = new string[MAX_LANGUAGE]
			{
				"정령술사",
				"精霊術師",
				"精灵师",
				"政令術士",
				"Invoker",
				"Invoker",
				"Invocatrice",
				"Invocatrice",
				"Заклинательница",
				"Schamanin",
				"Invocadora",
				"Invocadora"
			};
			break;
		case GameData.CHAR_ID.CHAR_ICEQUEEN:
			array = new string[MAX_LANGUAGE]
			{
				"얼음여왕",
				"氷の女王",
				"冰之女王",
				"冰上女王",
				"Ice Queen",
				"Ice Queen",
				"Reine de glace",
				"Regina dei Ghiacci",
				"Ледяная королева",
				"Eiskönigin",
				"Reina de hielo",
				"Rainha do Gelo"
			};
			break;
		case GameData.CHAR_ID.CHAR_DOKKAEBI:
			array = new string[MAX_LANGUAGE]
			{
				"도깨비",
				"トッケビ",
				"妖怪",
				"妖怪",
				"Dokkaebi",
				"Dokkaebi",
				"Yōkai",
				"Yōkai",
				"Ёкай",
				"Yōkai",
				"Yōkai",
				"Yōkai"
			};
			break;
		case GameData.CHAR_ID.CHAR_FALLENANGEL:
			array = new string[MAX_LANGUAGE]
			{
				"타락천사",
				"堕天使",
				"堕天使",
				"墮天使",
				"Fallen Angel",
				"Fallen Angel",
				"Ange Déchu",
				"Angelo Caduto",
				"Падшие ангелы",
				"Höllensturz",
				"Ángel Caído",
				"Anjo Caído"
			};
			break;
		case GameData.CHAR_ID.CHAR_SKELETONKING:
			array = new string[MAX_LANGUAGE]
			{
				"스켈레톤",
				"骨格",
				"骨架",
				"骨架",
				"Skeleton",
				"Skeleton",
				"Squelette",
				"Scheletro",
				"Скелет",
				"Skelett",
				"Esqueleto",
				"Esqueleto"
			};
			break;
		case GameData.CHAR_ID.CHAR_MADWARRIOR:
			array = new string[MAX_LANGUAGE]
			{
				"광전사",
				"マッド転写",
				"疯狂转抄",
				"瘋狂轉抄",
				"Mad Warrior",
				"Mad Warrior",
				"Guerrier fou",
				"Guerriero pazzo",
				"Чокнутый воин",
				"Verrückter Krieger",
				"Guerrero loco",
				"Guerreiro maluco"
			};
			break;
		case GameData.CHAR_ID.CHAR_BATTLESUITGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"배틀슈트 걸",
				"バトルスーツガール",
				"战衣女孩",
				"戰衣女孩",
				"Battle Suit Girl",
				"Battle Suit Girl",
				"Fille de costume de combat",
				"Ragazza della tuta di combattimento",
				"Боевой костюм девушки",
				"Kampfklage Mädchen",
				"Chica de batalla",
				"Menina de traje de batalha"
			};
			break;
		case GameData.CHAR_ID.CHAR_TRIBECHIEF:
			array = new string[MAX_LANGUAGE]
			{
				"부족장",
				"部族長",
				"部落族长",
				"部落族長",
				"Tribe Chief",
				"Tribe Chief",
				"Chef de tribu",
				"Capo tribu'",
				"Вождь племени",
				"Stammesoberhaupt",
				"Jefe de la Tribu",
				"Chefe da Tribo"
			};
			break;
		case GameData.CHAR_ID.CHAR_SUNWUKONG:
			// LanguageType 4 to 7 and 9 to 11 all return "Sun Wukong". Only slots 0 to 3 and slot
			// 8 differ.
			array = new string[MAX_LANGUAGE]
			{
				"손오공",
				"孫悟空",
				"孙悟空",
				"孫悟空",
				"Sun Wukong",
				"Sun Wukong",
				"Sun Wukong",
				"Sun Wukong",
				"Сунь Укун",
				"Sun Wukong",
				"Sun Wukong",
				"Sun Wukong"
			};
			break;
		case GameData.CHAR_ID.CHAR_MONK:
			array = new string[MAX_LANGUAGE]
			{
				"수도승",
				"修道僧",
				"修道僧",
				"修道僧",
				"Monk",
				"Monk",
				"Moine",
				"Monaco",
				"Монах",
				"Mönch",
				"Monje",
				"Monge"
			};
			break;
		case GameData.CHAR_ID.CHAR_DRUID:
			array = new string[MAX_LANGUAGE]
			{
				"드루이드",
				"ドルイド",
				"德鲁伊",
				"德魯伊",
				"Druid",
				"Druid",
				"Druide des femmes",
				"Druido",
				"друид",
				"Druide",
				"Druida",
				"Druida"
			};
			break;
		case GameData.CHAR_ID.CHAR_GUANYU:
			// As with the other historical names here, slots 4 to 7 and 9 to 11 hold one
			// romanization. Trace: LanguageType 8 returns "Гуань Юй".
			array = new string[MAX_LANGUAGE]
			{
				"관우",
				"関羽",
				"关羽",
				"關羽",
				"Guan Yu",
				"Guan Yu",
				"Guan Yu",
				"Guan Yu",
				"Гуань Юй",
				"Guan Yu",
				"Guan Yu",
				"Guan Yu"
			};
			break;
		case GameData.CHAR_ID.CHAR_ZHANGFEI:
			array = new string[MAX_LANGUAGE]
			{
				"장비",
				"張飛",
				"张飞",
				"張飛",
				"Zhang Fei",
				"Zhang Fei",
				"Zhang Fei",
				"Zhang Fei",
				"Чжан Фэй",
				"Zhang Fei",
				"Zhang Fei",
				"Zhang Fei"
			};
			break;
		case GameData.CHAR_ID.CHAR_DIAOCHAN:
			array = new string[MAX_LANGUAGE]
			{
				"초선",
				"貂蝉",
				"貂蝉",
				"貂蟬",
				"Diaochan",
				"Diaochan",
				"Diao Chan",
				"Diao Chan",
				"Дяочань",
				"Diaochan",
				"Diaochan",
				"Diaochan"
			};
			break;
		case GameData.CHAR_ID.CHAR_HERMES:
			array = new string[MAX_LANGUAGE]
			{
				"헤르메스",
				"ヘルメース",
				"赫耳墨斯",
				"赫耳墨斯",
				"Hermes",
				"Hermes",
				"Hermès",
				"Ermes",
				"Гермес",
				"Hermes",
				"Hermes",
				"Hermes"
			};
			break;
		case GameData.CHAR_ID.CHAR_ATHENA:
			array = new string[MAX_LANGUAGE]
			{
				"아테나",
				"アテーナー",
				"雅典娜",
				"雅典娜",
				"Athena",
				"Athena",
				"Athéna",
				"Atena",
				"Афина",
				"Athene",
				"Atenea",
				"Atena"
			};
			break;
		case GameData.CHAR_ID.CHAR_HADES:
			array = new string[MAX_LANGUAGE]
			{
				"하데스",
				"ハーデース",
				"哈得斯",
				"哈得斯",
				"Hades",
				"Hades",
				"Hadès",
				"Ade",
				"Аид",
				"Hades",
				"Hades",
				"Hades"
			};
			break;
		case GameData.CHAR_ID.CHAR_POSEIDON:
			array = new string[MAX_LANGUAGE]
			{
				"포세이돈",
				"ポセイドーン",
				"波塞冬",
				"波塞冬",
				"Poseidon",
				"Poseidon",
				"Poséidon",
				"Poseidone",
				"Посейдон",
				"Poseidon",
				"Poseidón",
				"Posídon"
			};
			break;
		case GameData.CHAR_ID.CHAR_GRIMREAPER:
			array = new string[MAX_LANGUAGE]
			{
				"사신",
				"死神",
				"死神",
				"死神",
				"Grim Reaper",
				"Grim Reaper",
				"Faucheuse",
				"Tristo Mietitore",
				"Мрачный Жнец",
				"Sensenmann",
				"La Parca",
				"Ceifador da Morte"
			};
			break;
		case GameData.CHAR_ID.CHAR_GHOST:
			array = new string[MAX_LANGUAGE]
			{
				"유령",
				"幽霊",
				"幽灵",
				"幽靈",
				"Ghost",
				"Ghost",
				"Fantôme",
				"Fantasma",
				"Призрак",
				"Geist",
				"Fantasma",
				"Fantasma"
			};
			break;
		case GameData.CHAR_ID.CHAR_PUPPET:
			array = new string[MAX_LANGUAGE]
			{
				"꼭두각시 인형",
				"パペット",
				"牵线木偶 ",
				"木偶",
				"Puppet",
				"Puppet",
				"Marionnette",
				"Marionetta",
				"Кукла",
				"Puppe",
				"Marioneta",
				"Fantoche"
			};
			break;
		case GameData.CHAR_ID.CHAR_INVISIBLE:
			array = new string[MAX_LANGUAGE]
			{
				"투명인간",
				"透明人間",
				"隐形人",
				"透明人",
				"Invisible Man",
				"Invisible Man",
				"Femme invisible",
				"Donna Invisibile",
				"Женщина-невидимка",
				"Unsichtbare",
				"Mujer invisible",
				"Mulher invisível"
			};
			break;
		case GameData.CHAR_ID.CHAR_WEATHERMASTER:
			array = new string[MAX_LANGUAGE]
			{
				"날씨 지배자",
				"お天気マスター",
				"天气主宰者",
				"天氣掌控者",
				"Weather Master",
				"Weather Master",
				"Maîtresse des éléments",
				"Maestra del Clima",
				"Мастер погоды",
				"Wettermeisterin",
				"Maestra del clima",
				"Mestra da Atmosfera"
			};
			break;
		case GameData.CHAR_ID.CHAR_PSYCHOKINESIS:
			array = new string[MAX_LANGUAGE]
			{
				"염력자",
				"念動力者",
				"念力者",
				"念力者",
				"Telekinetic",
				"Telekinetic",
				"Télékinésiste",
				"Telecinetica",
				"Телекинетик",
				"Telekinetikerin",
				"Telequinética",
				"Telequinética"
			};
			break;
		case GameData.CHAR_ID.CHAR_ARCHER:
			array = new string[MAX_LANGUAGE]
			{
				"양궁 선수",
				"アーチェリー選手",
				"射箭运动员",
				"射箭選手",
				"Archer",
				"Archer",
				"Archer",
				"Arciere",
				"Лучница",
				"Bogenschützin",
				"Arquera",
				"Arqueira"
			};
			break;
		case GameData.CHAR_ID.CHAR_GYMNAST:
			array = new string[MAX_LANGUAGE]
			{
				"기계체조 선수",
				"器械体操選手",
				"竞技体操运动员",
				"運動體操選手",
				"Gymnast",
				"Gymnast",
				"Gymnaste",
				"Ginnasta",
				"гимна́ст",
				"Turner",
				"Gimnasta",
				"Ginasta"
			};
			break;
		case GameData.CHAR_ID.CHAR_SWIMMER:
			array = new string[MAX_LANGUAGE]
			{
				"수영 선수",
				"水泳選手",
				"游泳运动员",
				"游泳選手",
				"Swimmer",
				"Swimmer",
				"Nageur",
				"Nuotatore",
				"плове́ц",
				"Schwimmer",
				"Nadador",
				"Nadador"
			};
			break;
		case GameData.CHAR_ID.CHAR_MEDUSA:
			array = new string[MAX_LANGUAGE]
			{
				"메두사",
				"メドゥーサ",
				"美杜莎",
				"梅杜莎",
				"Medusa",
				"Medusa",
				"Méduse",
				"Medusa",
				"Медуза",
				"Medusa",
				"Medusa",
				"Medusa"
			};
			break;
		case GameData.CHAR_ID.CHAR_CENTAUR:
			array = new string[MAX_LANGUAGE]
			{
				"켄타우로스",
				"ケンタウロス",
				"半人马",
				"人馬",
				"Centaur",
				"Centaur",
				"Centaure",
				"Centauro",
				"Кентавр",
				"Zentaur",
				"Centauro",
				"Centauro"
			};
			break;
		case GameData.CHAR_ID.CHAR_ENT:
			array = new string[MAX_LANGUAGE]
			{
				"엔트",
				"エント",
				"树精",
				"樹人",
				"Ent",
				"Ent",
				"Sylvain",
				"Ent",
				"Энт",
				"Ent",
				"Ent",
				"Ent"
			};
			break;
		case GameData.CHAR_ID.CHAR_SKATEBOARDER:
			array = new string[MAX_LANGUAGE]
			{
				"스케이트보더",
				"スケートボーダー",
				"滑板运动员",
				"滑板運動者",
				"Skateboarder",
				"Skateboarder",
				"Skateboardeuse",
				"Skateboarder",
				"Скейтбордистка ",
				"Skateboarderin",
				"Skater",
				"Skater"
			};
			break;
		case GameData.CHAR_ID.CHAR_CYCLIST:
			array = new string[MAX_LANGUAGE]
			{
				"사이클리스트",
				"サイクリスト",
				"自行车运动员",
				"自行車騎士",
				"Cyclist",
				"Cyclist",
				"Cycliste",
				"Ciclista",
				"велосипедист",
				"Radfahrer",
				"Ciclista",
				"Ciclista"
			};
			break;
		case GameData.CHAR_ID.CHAR_INLINE:
			array = new string[MAX_LANGUAGE]
			{
				"인라인 스케이트보더",
				"インラインスケートボーダー",
				"轮滑运动员",
				"直排輪運動者",
				"In-line Skater",
				"In-line Skater",
				"Skater en ligne",
				"Pattinatore",
				"Роллер",
				"Inline-Skater",
				"Patinador en línea",
				"Patinador em linha"
			};
			break;
		case GameData.CHAR_ID.CHAR_GROOM:
			array = new string[MAX_LANGUAGE]
			{
				"신랑",
				"新郎",
				"新郎",
				"新郎",
				"Groom",
				"Groom",
				"Le Jeune Marié",
				"Lo Sposo",
				"Жених",
				"Bräutigam",
				"Novio",
				"Novio"
			};
			break;
		case GameData.CHAR_ID.CHAR_BRIDE:
			array = new string[MAX_LANGUAGE]
			{
				"신부",
				"花嫁",
				"新娘",
				"新娘",
				"Bride",
				"Bride",
				"La Mariee",
				"La Sposa",
				"Невеста",
				"Braut",
				"Novia",
				"Noiva"
			};
			break;
		case GameData.CHAR_ID.CHAR_ORC:
			array = new string[MAX_LANGUAGE]
			{
				"오크",
				"オーク",
				"半兽人",
				"半獸人",
				"ORC",
				"ORC",
				"Orque",
				"Orco",
				"Орки",
				"Ork",
				"Orco",
				"Orc"
			};
			break;
		case GameData.CHAR_ID.CHAR_TROLL:
			array = new string[MAX_LANGUAGE]
			{
				"트롤",
				"トロール",
				"洞穴巨人",
				"洞穴巨人",
				"Troll",
				"Troll",
				"Troll",
				"Troll",
				"Тролль",
				"Troll",
				"Trol",
				"Troll"
			};
			break;
		case GameData.CHAR_ID.CHAR_FAIRY:
			// Slots 4 to 11 match the base CHAR_ELF table, so only slots 0 to 3 set the two ids
			// apart.
			array = new string[MAX_LANGUAGE]
			{
				"페어리",
				"フェアリー",
				"小仙子",
				"小仙子",
				"Fairy",
				"Fairy",
				"Fée",
				"Fata",
				"Фея",
				"Fee",
				"Hada",
				"Fada"
			};
			break;
		case GameData.CHAR_ID.CHAR_TINWOODMAN:
			array = new string[MAX_LANGUAGE]
			{
				"양철 나무꾼",
				"ブリキの木こり",
				"铁皮人",
				"鐵皮人",
				"Tin Woodman",
				"Tin Woodman",
				"Le bûcheron en fer blanc",
				"Uomo di latta",
				"Железный Дровосек",
				"Tin Woodman",
				"Hombre de hojalata",
				"Homem de Lata"
			};
			break;
		case GameData.CHAR_ID.CHAR_DOROTHY:
			array = new string[MAX_LANGUAGE]
			{
				"도로시",
				"ドロシー",
				"桃乐丝",
				"桃樂絲",
				"Dorothy",
				"Dorothy",
				"Dorothée",
				"Dorothy",
				"Дороти",
				"Dorothy",
				"Dorothy",
				"Dorothy"
			};
			break;
		case GameData.CHAR_ID.CHAR_COWARDLYLION:
			array = new string[MAX_LANGUAGE]
			{
				"겁쟁이 사자",
				"臆病なライオン",
				"胆小狮",
				"膽小獅",
				"Cowardly Lion",
				"Cowardly Lion",
				"Lion peureux",
				"Il leone codardo",
				"Трусливому Льву",
				"Feige Löwe",
				"León cobarde",
				"Leão Covarde"
			};
			break;
		case GameData.CHAR_ID.CHAR_HOLMES:
			// LanguageType 4 to 7 and 9 to 11 all return "Sherlock Holmes". Slot 8 returns "Шерлок
			// Холмс".
			array = new string[MAX_LANGUAGE]
			{
				"셜록 홈즈",
				"シャーロック・ホームズ",
				"歇洛克·福尔摩斯",
				"歇洛克·福爾摩斯",
				"Sherlock Holmes",
				"Sherlock Holmes",
				"Sherlock Holmes",
				"Sherlock Holmes",
				"Шерлок Холмс",
				"Sherlock Holmes",
				"Sherlock Holmes",
				"Sherlock Holmes"
			};
			break;
		case GameData.CHAR_ID.CHAR_CLIENT:
			array = new string[MAX_LANGUAGE]
			{
				"의뢰인",
				"クライアント",
				"客户",
				"客戶",
				"Client",
				"Client",
				"Client",
				"Cliente",
				"Клиент",
				"Client",
				"Cliente",
				"Cliente"
			};
			break;
		case GameData.CHAR_ID.CHAR_LESTRADE:
			array = new string[MAX_LANGUAGE]
			{
				"레스트레이드 경감",
				"レストレード",
				"雷斯垂德探长",
				"雷斯垂德探長",
				"Inspector Lestrade",
				"Inspector Lestrade",
				"Inspecteur Lestrade",
				"Ispettore Lestrade",
				"инспектор Лестрейд",
				"Inspektor Lestrade",
				"Inspector Lestrade",
				"Inspetor Lestrade"
			};
			break;
		case GameData.CHAR_ID.CHAR_ASTAROTH:
			array = new string[MAX_LANGUAGE]
			{
				"아스타로트",
				"アスタロト",
				"亚斯她录",
				"亞斯她錄",
				"Astaroth",
				"Astaroth",
				"Astaroth",
				"Astaroth",
				"Астарот",
				"Astaroth",
				"Astaroth",
				"Astaroth"
			};
			break;
		case GameData.CHAR_ID.CHAR_DEVILKING:
			array = new string[MAX_LANGUAGE]
			{
				"마왕",
				"悪魔王",
				"魔鬼王",
				"魔鬼王",
				"Devil King",
				"Devil King",
				"Diable Roi",
				"Diavolo Re",
				"Дьявол Король",
				"Teufel König",
				"Diablo Monarca",
				"Diabo Monarca"
			};
			break;
		case GameData.CHAR_ID.CHAR_ABADDON:
			array = new string[MAX_LANGUAGE]
			{
				"아바돈",
				"アバドン",
				"亚巴顿",
				"亞巴頓",
				"Abaddon",
				"Abaddon",
				"Abaddon",
				"Abaddon",
				"Абаддон",
				"Abaddon",
				"Abadón",
				"Abadom"
			};
			break;
		case GameData.CHAR_ID.CHAR_ZHUGELIANG:
			array = new string[MAX_LANGUAGE]
			{
				"제갈량",
				"諸葛亮",
				"诸葛亮",
				"諸葛亮",
				"Zhuge Liang",
				"Zhuge Liang",
				"Zhuge Liang",
				"Zhuge Liang",
				"Чжугэ Лян",
				"Zhuge Liang",
				"Zhuge Liang",
				"Zhuge Liang"
			};
			break;
		case GameData.CHAR_ID.CHAR_PANGTONG:
			array = new string[MAX_LANGUAGE]
			{
				"방통",
				"ホウ統",
				"庞统",
				"龐統",
				"Pang Tong",
				"Pang Tong",
				"Pang Tong",
				"Pang Tong",
				"Пан Тун",
				"Pang Tong",
				"Pang Tong",
				"Pang Tong"
			};
			break;
		case GameData.CHAR_ID.CHAR_SIMAYI:
			array = new string[MAX_LANGUAGE]
			{
				"사마의",
				"司馬懿",
				"司马懿",
				"司馬懿",
				"Sima Yi",
				"Sima Yi",
				"Sima Yi",
				"Sima Yi",
				"Сыма И",
				"Sima Yi",
				"Sima Yi",
				"Sima Yi"
			};
			break;
		case GameData.CHAR_ID.CHAR_ALICE:
			// Slots 6 and 7 hold "alice" in lower case, returned as written. Slots 4, 5, 9, 10 and
			// 11 hold "Alice".
			array = new string[MAX_LANGUAGE]
			{
				"앨리스",
				"アリス",
				"爱丽丝",
				"愛麗絲",
				"Alice",
				"Alice",
				"alice",
				"alice",
				"Алиса",
				"Alice",
				"Alice",
				"Alice"
			};
			break;
		case GameData.CHAR_ID.CHAR_HEARTQUEEN:
			array = new string[MAX_LANGUAGE]
			{
				"하트 여왕",
				"ハートの女王",
				"心女王",
				"心女王",
				"Heart Queen",
				"Heart Queen",
				"reine du coeur",
				"regina del cuore",
				"королева сердца",
				"Herz-Königin",
				"reina del corazón",
				"rainha do coração"
			};
			break;
		case GameData.CHAR_ID.CHAR_CARDSOLDIER:
			array = new string[MAX_LANGUAGE]
			{
				"카드 병사",
				"カード兵士",
				"卡士兵",
				"卡士兵",
				"Card Soldier",
				"Card Soldier",
				"soldat de carte",
				"soldato di carte",
				"карточный солдат",
				"Kartensoldat",
				"soldado de tarjeta",
				"soldado cartão"
			};
			break;
		case GameData.CHAR_ID.CHAR_REDDRAGON:
			// Each dragon id has its own table, and none is shared between them, so editing one
			// dragon's names does not change another's.
			array = new string[MAX_LANGUAGE]
			{
				"레드 드래곤",
				"レッドドラゴン",
				"红龙",
				"紅龍",
				"Red Dragon",
				"Red Dragon",
				"Dragon Rouge",
				"Drago Rosso",
				"Красный дракон",
				"Roter Drache",
				"Dragón Rojo",
				"Dragão Vermelho"
			};
			break;
		case GameData.CHAR_ID.CHAR_BLUEDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"블루 드래곤",
				"ブルードラゴン",
				"蓝龙",
				"藍龍",
				"Blue Dragon",
				"Blue Dragon",
				"Dragon Bleu",
				"Drago Blu",
				"Синий дракон",
				"Blauer Drache",
				"Dragón Azul",
				"Dragão Azul"
			};
			break;
		case GameData.CHAR_ID.CHAR_MOUNTAINDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"대지 드래곤",
				"大地ドラゴン",
				"山龙",
				"山龍",
				"Mountain Dragon",
				"Mountain Dragon",
				"Dragon montagne",
				"Drago Mountain",
				"Горный Дракон",
				"Berg Drache",
				"Dragón montaña",
				"Dragão montanha"
			};
			break;
		case GameData.CHAR_ID.CHAR_FLOWERDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"플라워 드래곤",
				"花ドラゴン",
				"花龙",
				"花龍",
				"Flower Dragon",
				"Flower Dragon",
				"Dragon Fleur",
				"Drago Fiore",
				"Цветок дракон",
				"Blüte Drache",
				"Dragón Flor",
				"Dragão Flor"
			};
			break;
		case GameData.CHAR_ID.CHAR_BLACKDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"블랙 드래곤",
				"ブラックドラゴン",
				"黑龙",
				"黑龍",
				"Black Dragon",
				"Black Dragon",
				"Dragon Noir",
				"Drago Nero",
				"Черный дракон",
				"Schwarzer Drache",
				"Dragón Negro",
				"Dragão preto"
			};
			break;
		case GameData.CHAR_ID.CHAR_HOLYDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"홀리 드래곤",
				"ホーリードラゴン",
				"圣龙",
				"聖龍",
				"Holy Dragon",
				"Holy Dragon",
				"Dragon sacré",
				"Santo Drago",
				"Святой Дракон",
				"Heiliger Drache",
				"Holy Dragon",
				"Dragão sagrado"
			};
			break;
		// Trace: LanguageType 4 returns "Trainer", and LanguageType 9 returns "Trainer(in)".
		case GameData.CHAR_ID.CHAR_ANIMAL:
			array = new string[MAX_LANGUAGE]
			{
				"조련사",
				"調教師",
				"驯兽师",
				"訓獸師",
				"Trainer",
				"Trainer",
				"Enseignant",
				"Allenatore",
				"Тренер",
				"Trainer(in)",
				"Entrenador",
				"Treinador"
			};
			break;
		// This id is distinct from CHAR_RANDOM at the top of the switch. Each id returns its own
		// table.
		case GameData.CHAR_ID.CHAR_RANDOMCHARACTER:
			// Unlike CHAR_RANDOM, every slot here is localized. Trace: LanguageType 1 returns
			// "ランダムキャラクター", where CHAR_RANDOM gives "Random Character".
			array = new string[MAX_LANGUAGE]
			{
				"랜덤캐릭터",
				"ランダムキャラクター",
				"随机人物形象",
				"隨機腳色",
				"RandomCharacter",
				"RandomCharacter",
				"Personnage aléatoire",
				"Personaggio Casuale",
				"Случайный персонаж",
				"Zufälliger Charakter",
				"Personaje aleatorio",
				"Personagem aleatória"
			};
			break;
		// Only variant 1 has its own name here. All other skinIndex values give the base name.
		case GameData.CHAR_ID.CHAR_SNOWWHITE:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 9 returns "Königin Schneewittchen". Any
				// other value reaches the base table below.
				array = new string[MAX_LANGUAGE]
				{
					"왕비 백설공주",
					"クイーン・スノーホワイト",
					"女王白雪公主",
					"女王白雪公主",
					"Queen Snow White",
					"Queen Snow White",
					"Reine Blanche-Neige",
					"Regina Biancaneve",
					"Королева Белоснежка",
					"Königin Schneewittchen",
					"Reina Blancanieves",
					"Rainha Branca de Neve"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"백설공주",
					"白雪姫",
					"白雪公主",
					"白雪公主",
					"Snow White",
					"Snow White",
					"Blanche-Neige",
					"Biancaneve",
					"Белоснежка",
					"Schneewittchen",
					"Blancanieves",
					"Branca de Neve"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_PRINCE:
			// Slots 1, 2 and 3 all hold "王子", and slots 4, 5 and 6 all hold "Prince".
			array = new string[MAX_LANGUAGE]
			{
				"왕자",
				"王子",
				"王子",
				"王子",
				"Prince",
				"Prince",
				"Prince",
				"Principe",
				"принц",
				"Prinz",
				"Príncipe",
				"Principe"
			};
			break;
		case GameData.CHAR_ID.CHAR_FIGURE:
			array = new string[MAX_LANGUAGE]
			{
				"피겨 스케이팅 선수",
				"フィギュアスケート選手",
				"花样滑冰运动员",
				"花樣滑冰運動員",
				"Figure Skater",
				"Figure Skater",
				"Patineur artistique",
				"Pattinatore",
				"Pattinàggio artistico игрок",
				"Eiskunstläufer",
				"Patinador de figuras",
				"Patinador de figura"
			};
			break;
		case GameData.CHAR_ID.CHAR_CURLING:
			array = new string[MAX_LANGUAGE]
			{
				"컬링 선수",
				"カーリング選手",
				"冰壶运动员",
				"冰壺運動員",
				"Curling Player",
				"Curling Player",
				"Joueur de curling",
				"Giocatore di curling",
				"Керлинг",
				"Curlingspieler",
				"Jugador que se encrespa",
				"Jogador de curling"
			};
			break;
		// As with the other single-text tables, slot 0 is the only entry that differs.
		case GameData.CHAR_ID.CHAR_NEWBRIDE:
			array = new string[MAX_LANGUAGE]
			{
				"새색시",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE",
				"NEW BRIDE"
			};
			break;
		case GameData.CHAR_ID.CHAR_ARMYDRUMMER:
			array = new string[MAX_LANGUAGE]
			{
				"드럼 군악병",
				"陸軍バンドドラマー",
				"军乐队鼓手",
				"軍樂隊鼓手",
				"Army Band Drummer",
				"Army Band Drummer",
				"Batteur de l'armée",
				"Batterista dell'esercito",
				"Армейский барабанщик",
				"Armee-Schlagzeuger",
				"Baterista del ejército",
				"Baterista do exército"
			};
			break;
		case GameData.CHAR_ID.CHAR_STUNTMAN:
			array = new string[MAX_LANGUAGE]
			{
				"스턴트맨",
				"スタントマン",
				"特技演员",
				"特技演員",
				"Stuntman",
				"Stuntman",
				"Cascadeur",
				"cascatore",
				"каскадер",
				"Stuntman",
				"Especialista",
				"Dublê"
			};
			break;
		case GameData.CHAR_ID.CHAR_DARKELF:
			array = new string[MAX_LANGUAGE]
			{
				"다크엘프",
				"ダークエルフ",
				"黑暗精灵",
				"黑暗精靈",
				"Dark Elf",
				"Dark Elf",
				"Elfe noir",
				"Elfo Oscuro",
				"Темный эльф",
				"Dunkelelf",
				"Elfo oscuro",
				"Elfo negro"
			};
			break;
		case GameData.CHAR_ID.CHAR_GOBLIN:
			array = new string[MAX_LANGUAGE]
			{
				"고블린",
				"ゴブリン",
				"哥布林",
				"哥布林",
				"Goblin",
				"Goblin",
				"Gobelin",
				"di Goblin",
				"гоблин",
				"Kobold",
				"Trasgo",
				"Goblin"
			};
			break;
		case GameData.CHAR_ID.CHAR_MAID:
			array = new string[MAX_LANGUAGE]
			{
				"메이드 ",
				"メイド",
				"女佣",
				"女傭",
				"Maid",
				"Maid",
				"Femme de ménage",
				"Cameriera",
				"горничная",
				"Dienstmädchen",
				"Criada",
				"Empregada"
			};
			break;
		case GameData.CHAR_ID.CHAR_HACKER:
			// Slots 4, 5, 7, 9, 10 and 11 all return "Hacker". Trace: LanguageType 6 returns
			// "Pirate informatique".
			array = new string[MAX_LANGUAGE]
			{
				"해커",
				"ハッカー",
				"黑客",
				"黑客",
				"Hacker",
				"Hacker",
				"Pirate informatique",
				"Hacker",
				"хакер",
				"Hacker",
				"Hacker",
				"Hacker"
			};
			break;
		case GameData.CHAR_ID.CHAR_BARTENDER:
			array = new string[MAX_LANGUAGE]
			{
				"바텐더",
				"バーテンダー",
				"酒保",
				"酒保",
				"Bartender",
				"Bartender",
				"barman",
				"barista",
				"бармен",
				"Barmann",
				"barman",
				"barman"
			};
			break;
		case GameData.CHAR_ID.CHAR_BUSKER:
			array = new string[MAX_LANGUAGE]
			{
				"버스커",
				"バスカー",
				"街头艺人",
				"街頭藝人",
				"Busker",
				"Busker",
				"musicien ambulant",
				"suonatore ambulante",
				"уличный музыкант",
				"Strassenmusiker",
				"músico ambulante",
				"artista de rua"
			};
			break;
		case GameData.CHAR_ID.CHAR_LITTLEWARRIOR:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 전사",
				"リトルウォリアー",
				"小勇士",
				"小戰士",
				"Little Warrior",
				"Little Warrior",
				"Petit guerrier",
				"piccolo guerriero",
				"Маленький воин",
				"Kleiner Krieger",
				"Pequeño guerrero",
				"Guerreiro crianças"
			};
			break;
		case GameData.CHAR_ID.CHAR_LITTLEWHITE:
			array = new string[MAX_LANGUAGE]
			{
				"꼬마 백마법사",
				"リトルホワイトウィザード",
				"小白巫师",
				"小白巫師",
				"Little White Wizard",
				"Little White Wizard",
				"Petit magicien blanc",
				"Piccolo mago bianco",
				"Маленький белый волшебник",
				"Kleiner weißer Zauberer",
				"Pequeño mago blanco",
				"Feiticeiro branco da criança"
			};
			break;
		case GameData.CHAR_ID.CHAR_MAKEUP:
			array = new string[MAX_LANGUAGE]
			{
				"메이크업 아티스트",
				"メイクアップアーティスト",
				"化妆师",
				"化妝師",
				"Makeup Artist",
				"Makeup Artist",
				"Maquilleur",
				"Truccatrice",
				"Макияж",
				"Maskenbildner",
				"Artista de maquillaje",
				"Maquiador"
			};
			break;
		case GameData.CHAR_ID.CHAR_SHEPHERD:
			array = new string[MAX_LANGUAGE]
			{
				"양치기 소녀",
				"羊飼いの少女",
				"牧羊女孩",
				"牧羊女孩",
				"Shepherd girl",
				"Shepherd girl",
				"Fille de berger",
				"Ragazza pastore",
				"Девушка-пастух",
				"Schäfermädchen",
				"Pastorcilla",
				"Menina pastor"
			};
			break;
		case GameData.CHAR_ID.CHAR_MALEIDOL:
			array = new string[MAX_LANGUAGE]
			{
				"남자 아이돌 가수",
				"男性アイドル",
				"男偶像",
				"男偶像",
				"Male Idol",
				"Male Idol",
				"Idole masculine",
				"Idolo maschile",
				"Мужской кумир",
				"Männlich Idol",
				"Ídolo masculino",
				"Ídolo Masculino"
			};
			break;
		case GameData.CHAR_ID.CHAR_FOXGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"여우소녀",
				"フォックスガール",
				"狐狸女孩",
				"狐狸女孩",
				"Fox Girl",
				"Fox Girl",
				"Fox fille",
				"Ragazza volpe",
				"Фокс девочка",
				"Fuchs-Mädchen",
				"Chica Fox",
				"Garota raposa"
			};
			break;
		case GameData.CHAR_ID.CHAR_PHANTOM:
			array = new string[MAX_LANGUAGE]
			{
				"괴도",
				"怪盗",
				"怪盗",
				"怪盜",
				"Phantom Thief ",
				"Phantom Thief",
				"Voleur fantôme",
				"Ladro fantasma",
				"Призрачный вор",
				"Phantomdieb",
				"ladron fantasma",
				"ladrão fantasma"
			};
			break;
		case GameData.CHAR_ID.CHAR_RICH:
			array = new string[MAX_LANGUAGE]
			{
				"대부호",
				"大富豪",
				"大富豪",
				"大富豪",
				"Rich woman",
				"Rich woman",
				"Femme riche",
				"Donna ricca",
				"Богатая женщина",
				"Reiche Frau",
				"Mujer rica",
				"Mulher rica"
			};
			break;
		case GameData.CHAR_ID.CHAR_STREAMER:
			array = new string[MAX_LANGUAGE]
			{
				"스트리머",
				"個人放送",
				"个人广播",
				"個人廣播",
				"Streamer",
				"Streamer",
				"Individual Diffusion personne",
				"Un'emittente",
				"стример",
				"Sender",
				"locutor",
				"locutor de rádio"
			};
			break;
		case GameData.CHAR_ID.CHAR_CANDYGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"캔디걸",
				"キャンディーガール",
				"糖果女孩",
				"糖果女孩",
				"Candy Girl",
				"Candy Girl",
				"Fille bonbon",
				"Ragazza caramella",
				"Конфеты девушка",
				"Süßigkeiten Mädchen",
				"Caramelo Niña",
				"Menina doce"
			};
			break;
		// This case has two variants. skinIndex 1 and 2 select them, and any other value returns
		// the base wushu name.
		case GameData.CHAR_ID.CHAR_WUSHU:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 9 returns "Wushu Speerspieler". skinIndex 3
				// skips both variant tests and reaches the base table.
				array = new string[MAX_LANGUAGE]
				{
					"우슈 창술 선수",
					"武術の槍選手",
					"武术矛球员",
					"武術矛球員",
					"Wushu spear player",
					"Wushu spear player",
					"Wushu joueur de lance",
					"Giocatore di lancia Wushu",
					"Ушу-копье",
					"Wushu Speerspieler",
					"Wushu lanza jugador",
					"Jogador de lança de Wushu"
				};
			}
			else if (skinIndex == 2)
			{
				array = new string[MAX_LANGUAGE]
				{
					"우슈 검술 선수",
					"武術の剣選手",
					"武术剑播放器",
					"武術劍球員",
					"Wushu sword player",
					"Wushu sword player",
					"Joueur d'épée de Wushu",
					"Spadaccino Wushu",
					"Ушу меч игрок",
					"Wushu Schwert Spieler",
					"Wushu espada jugador",
					"Jogador de espada de wushu"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"우슈 선수",
					"武術選手",
					"武术运动员",
					"武術運動員",
					"Wushu player",
					"Wushu player",
					"Joueur de Wushu",
					"Giocatore di Wushu",
					"Игрок ушу",
					"Wushu Spieler",
					"Jugador de Wushu",
					"Jogador de wushu"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_LIFEGUARD:
			array = new string[MAX_LANGUAGE]
			{
				"안전요원",
				"ライフガード",
				"救生员",
				"救生員",
				"Lifeguard",
				"Lifeguard",
				"sauveteur",
				"Bagnino",
				"Спасатель",
				"Rettungsschwimmer",
				"Socorrista",
				"guarda de vida"
			};
			break;
		case GameData.CHAR_ID.CHAR_SHARKGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"상어 소녀",
				"シャークガール",
				"鲨鱼女孩",
				"鯊魚女孩",
				"Shark Girl",
				"Shark Girl",
				"Fille de requin",
				"Ragazza Shark",
				"Девушка-акула",
				"Hai-Mädchen",
				"Chica tiburón",
				"Menina tubarão"
			};
			break;
		case GameData.CHAR_ID.CHAR_CRABMAN:
			array = new string[MAX_LANGUAGE]
			{
				"꽃게맨",
				"カニ男",
				"螃蟹人",
				"螃蟹人",
				"Crab man",
				"Crab man",
				"Crabman",
				"Crabman",
				"Человек-краб",
				"Krabbenmann",
				"Hombre cangrejo",
				"homem caranguejo"
			};
			break;
		case GameData.CHAR_ID.CHAR_BONEDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"본드래곤",
				"骨ドラゴン",
				"骨龙",
				"骨龍",
				"Bone Dragon",
				"Bone Dragon",
				"Dragon d'os",
				"Scheletro drago",
				"Костяной дракон",
				"Knochendrache",
				"Hueso de Dragon",
				"Dragão de osso"
			};
			break;
		case GameData.CHAR_ID.CHAR_SQUIDBOY:
			array = new string[MAX_LANGUAGE]
			{
				"오징어 소년",
				"イカの男の子",
				"鱿鱼男孩",
				"魷魚男孩",
				"Squid Boy",
				"Squid Boy",
				"Squid Boy",
				"Squid Boy",
				"Кальмар мальчик",
				"Tintenfisch-Junge",
				"Squid Boy",
				"Menino Squid"
			};
			break;
		case GameData.CHAR_ID.CHAR_PAINTERMAN:
			array = new string[MAX_LANGUAGE]
			{
				"페인트공",
				"画家マン",
				"油漆匠",
				"油漆匠",
				"Painter Man",
				"Painter Man",
				"Homme peintre",
				"Pittore Man",
				"маляр мужчина",
				"Maler Mann",
				"Pintor Hombre",
				"Homem pintor"
			};
			break;
		case GameData.CHAR_ID.CHAR_DRAGONHUNTER:
			array = new string[MAX_LANGUAGE]
			{
				"용 사냥꾼",
				"ドラゴンハンター",
				"龙猎人",
				"龍獵人",
				"Dragon hunter",
				"Dragon hunter",
				"chasseur de dragon",
				"cacciatore di draghi",
				"Охотник за драконом",
				"Drachenjäger",
				"cazador de Dragon",
				"Caçador de dragão"
			};
			break;
		case GameData.CHAR_ID.CHAR_VIRGINGHOST:
			array = new string[MAX_LANGUAGE]
			{
				"처녀귀신",
				"処女鬼",
				"处女鬼",
				"處女鬼",
				"Virgin ghost",
				"Virgin ghost",
				"Vierge fantôme",
				"Fantasma vergine",
				"девственница привидениями",
				"Virgin Geist",
				"Fantasma virgen",
				"Fantasma virgem"
			};
			break;
		case GameData.CHAR_ID.CHAR_ENGINEER:
			array = new string[MAX_LANGUAGE]
			{
				"엔지니어",
				"エンジニア",
				"工程师",
				"工程師",
				"Engineer",
				"Engineer",
				"Ingénieur",
				"ingegnere",
				"инженер",
				"Ingenieur",
				"Ingeniero",
				"Engenheiro"
			};
			break;
		case GameData.CHAR_ID.CHAR_ANUBIS:
			// Slots 4 to 7 and 9 to 11 all return "Anubis". Slot 8 returns "Анубис".
			array = new string[MAX_LANGUAGE]
			{
				"아누비스",
				"アヌビス",
				"阿努比斯",
				"阿努比斯",
				"Anubis",
				"Anubis",
				"Anubis",
				"Anubis",
				"Анубис",
				"Anubis",
				"Anubis",
				"Anubis"
			};
			break;
		case GameData.CHAR_ID.CHAR_HARPY:
			array = new string[MAX_LANGUAGE]
			{
				"하피",
				"ハーピー",
				"哈耳皮埃",
				"哈比",
				"Harpy",
				"Harpy",
				"Harpie",
				"Arpia",
				"гарпия",
				"Harpyie",
				"Arpía",
				"Harpia"
			};
			break;
		case GameData.CHAR_ID.CHAR_QUEEN:
			array = new string[MAX_LANGUAGE]
			{
				"왕비",
				"王妃",
				"王后",
				"王后",
				"Queen",
				"Queen",
				"Reine",
				"regina",
				"королева",
				"Königin",
				"Reina",
				"Queen"
			};
			break;
		case GameData.CHAR_ID.CHAR_DOLLGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"인형소녀",
				"人形の少女",
				"娃娃女孩",
				"娃娃女孩",
				"Doll Girl",
				"Doll Girl",
				"Fille de poupée",
				"Bambola ragazza",
				"Кукла-девочка",
				"Puppen mädchen",
				"Muñeca muñeca",
				"Menina boneca"
			};
			break;
		case GameData.CHAR_ID.CHAR_SPACESOLDIER:
			array = new string[MAX_LANGUAGE]
			{
				"우주병사",
				"宇宙兵士",
				"太空 士兵",
				"太空 士兵",
				"Space Soldier",
				"Space Soldier",
				"Soldat de l'espace",
				"Soldato spaziale",
				"Космический солдат",
				"Weltraum Soldat",
				"Soldado espacial",
				"Soldado espacial"
			};
			break;
		case GameData.CHAR_ID.CHAR_ORIENTALDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"오리엔탈 드래곤",
				"オリエンタルドラゴン",
				"东方龙",
				"東方龍",
				"Oriental Dragon",
				"Oriental Dragon",
				"Dragon oriental",
				"Drago orientale",
				"Восточный дракон",
				"Orientalischer Drache",
				"Dragón oriental",
				"Dragão Oriental"
			};
			break;
		case GameData.CHAR_ID.CHAR_MILITARYGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"밀리터리 걸",
				"軍の女の子",
				"军事女孩",
				"軍事女孩",
				"Military Girl",
				"Military Girl",
				"Fille militaire",
				"Ragazza militare",
				"Военная девушка",
				"Militärisches Mädchen",
				"Chica militar",
				"Menina militar"
			};
			break;
		case GameData.CHAR_ID.CHAR_REDMASK:
			array = new string[MAX_LANGUAGE]
			{
				"레드 마스크",
				"レッドマスク",
				"红色面具",
				"紅色面具",
				"Red Mask",
				"Red Mask",
				"Masque rouge",
				"Maschera Rossa",
				"Красная маска",
				"Rote Maske",
				"Máscara roja",
				"Máscara vermelha"
			};
			break;
		case GameData.CHAR_ID.CHAR_BLUEMASK:
			array = new string[MAX_LANGUAGE]
			{
				"블루 마스크",
				"ブルーマスク",
				"蓝色面具",
				"藍色面具",
				"Blue Mask",
				"Blue Mask",
				"Masque bleu",
				"Maschera Blu",
				"Синяя маска",
				"Blaue Maske",
				"Máscara azul",
				"Máscara Azul"
			};
			break;
		case GameData.CHAR_ID.CHAR_YELLOWMASK:
			array = new string[MAX_LANGUAGE]
			{
				"옐로우 마스크",
				"イエローマスク",
				"黄色面具",
				"黃色面具",
				"Yellow Mask",
				"Yellow Mask",
				"Masque jaune",
				"Maschera Gialla",
				"Желтая маска",
				"Gelbe Maske",
				"Máscara amarilla",
				"Máscara amarela"
			};
			break;
		case GameData.CHAR_ID.CHAR_PINKMASK:
			array = new string[MAX_LANGUAGE]
			{
				"핑크 마스크",
				"ピンクマスク",
				"粉红面具",
				"粉紅面具",
				"Pink Mask",
				"Pink Mask",
				"Masque rose",
				"Maschera rosa",
				"Розовая маска",
				"Rosa Maske",
				"Mascara rosa",
				"Máscara Rosa"
			};
			break;
		case GameData.CHAR_ID.CHAR_GLASSMAN:
			array = new string[MAX_LANGUAGE]
			{
				"유리 인간",
				"ガラスの人間",
				"玻璃人",
				"玻璃人",
				"Glass Man",
				"Glass Man",
				"Verre humain",
				"Vetro umano",
				"Стекло человека",
				"Glas menschlich",
				"Vidrio humano",
				"Humano de vidro"
			};
			break;
		case GameData.CHAR_ID.CHAR_MARTIALARTS:
			// Slots 4 and 5 hold "MMA player". Slots 6 onward spell the name out in full, so
			// LanguageType 10 returns "Un jugador de artes marciales mixtas".
			array = new string[MAX_LANGUAGE]
			{
				"종합격투기 선수",
				"総合格闘技の選手",
				"混合武术运动员",
				"混合武術運動員",
				"MMA player",
				"MMA player",
				"Un joueur d'arts martiaux mixtes",
				"Un giocatore di arti marziali miste",
				"Игрок смешанных боевых искусств",
				"Ein gemischter Kampfsportler",
				"Un jugador de artes marciales mixtas",
				"Um jogador de artes marciais mistas"
			};
			break;
		// Only skinIndex 1 selects the variant. Every other value gives the base graffiti name.
		case GameData.CHAR_ID.CHAR_GRAFFITI:
			if (skinIndex == 1)
			{
				// Trace: skinIndex 1 with LanguageType 6 returns "Octopus Graffiti Artist", the
				// same text as slots 4 and 5.
				array = new string[MAX_LANGUAGE]
				{
					"문어 그래피티 아티스트",
					"タコグラフィティアーティスト",
					"八达通涂鸦艺术家",
					"章魚塗鴉藝術家",
					"Octopus Graffiti Artist",
					"Octopus Graffiti Artist",
					"Octopus Graffiti Artist",
					"Artista di graffiti di polpo",
					"Осьминог Граффити Художник",
					"Krake Graffiti-Künstler",
					"Pintor de pulpo",
					"Artista de Graffiti Polvo"
				};
			}
			else
			{
				array = new string[MAX_LANGUAGE]
				{
					"그래피티 아티스트",
					"グラフィティアーティスト",
					"涂鸦艺术家",
					"塗鴉藝術家",
					"Graffiti Artist",
					"Graffiti Artist",
					"Artiste graffiti",
					"Artista dei graffiti",
					"Художник граффити",
					"Graffiti Künstler",
					"Artista de graffiti",
					"Grafiteiro"
				};
			}
			break;
		case GameData.CHAR_ID.CHAR_BLACKMASK:
			array = new string[MAX_LANGUAGE]
			{
				"블랙 마스크",
				"ブラックマスク",
				"黑面具",
				"黑面具",
				"Black Mask",
				"Black Mask",
				"Masque noir",
				"Maschera nera",
				"Черная маска",
				"Schwarze Maske",
				"Máscara negra",
				"Máscara preta"
			};
			break;
		case GameData.CHAR_ID.CHAR_WHITEMASK:
			array = new string[MAX_LANGUAGE]
			{
				"화이트 마스크",
				"ホワイトマスク",
				"狮子",
				"白色面具",
				"White mask",
				"White mask",
				"Masque blanc",
				"Maschera bianca",
				"Белая маска",
				"Weiße Maske",
				"Mascara blanca",
				"Máscara branca"
			};
			break;
		case GameData.CHAR_ID.CHAR_WINDBOY:
			array = new string[MAX_LANGUAGE]
			{
				"바람소년",
				"風の少年",
				"风男孩",
				"風男孩",
				"Wind boy",
				"Wind boy",
				"Wind Boy",
				"Ragazzo del vento",
				"Ветер мальчик",
				"Wind Junge",
				"Niño del viento",
				"Menino do vento"
			};
			break;
		case GameData.CHAR_ID.CHAR_BEEKEEPER:
			array = new string[MAX_LANGUAGE]
			{
				"양봉사",
				"養蜂家",
				"养蜂人",
				"養蜂人",
				"Beekeeper",
				"Beekeeper",
				"Apiculteur",
				"Apicoltore",
				"пчеловод",
				"Imker",
				"Apicultor",
				"Apicultor"
			};
			break;
		case GameData.CHAR_ID.CHAR_GILDONG:
			// Two capitalizations alternate here. LanguageType 4, 5 and 11 return "Hong gildong",
			// while 6, 9 and 10 return "Hong Gildong".
			array = new string[MAX_LANGUAGE]
			{
				"홍길동",
				"ホンギルドン",
				"洪吉同",
				"洪吉同",
				"Hong gildong",
				"Hong gildong",
				"Hong Gildong",
				"Gildong Hong",
				"Хонг Гилдонг",
				"Hong Gildong",
				"Hong Gildong",
				"Hong gildong"
			};
			break;
		case GameData.CHAR_ID.CHAR_MECHADRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"메카 드래곤",
				"メカドラゴン",
				"机甲龙",
				"機甲龍",
				"Mecha Dragon",
				"Mecha Dragon",
				"Mecha Dragon",
				"Mecha Dragon",
				"Меха Дракон",
				"Mecha Drache",
				"Mecha dragon",
				"Mecha Dragon"
			};
			break;
		case GameData.CHAR_ID.CHAR_GREENMASK:
			array = new string[MAX_LANGUAGE]
			{
				"그린 마스크",
				"グリーンマスク",
				"绿色面具",
				"綠色面具",
				"Green Mask",
				"Green Mask",
				"Masque vert",
				"Maschera verde",
				"Зеленая маска",
				"Grüne Maske",
				"Mascara verde",
				"Máscara Verde"
			};
			break;
		case GameData.CHAR_ID.CHAR_SILVERMASK:
			array = new string[MAX_LANGUAGE]
			{
				"실버 마스크",
				"シルバーマスク",
				"银色面具",
				"銀色面具",
				"Silver Mask",
				"Silver Mask",
				"Masque d'argent",
				"Maschera d'argento",
				"Серебряная маска",
				"Silberne Maske",
				"Mascara de plata",
				"Máscara de prata"
			};
			break;
		case GameData.CHAR_ID.CHAR_SCHOOLBOY:
			array = new string[MAX_LANGUAGE]
			{
				"남학생",
				"男學生",
				"男學生",
				"男學生",
				"School Boy",
				"School Boy",
				"Étudiant",
				"studente",
				"ученик",
				"der Schüler",
				"alumno",
				"aluno"
			};
			break;
		case GameData.CHAR_ID.CHAR_SCHOOLGIRL:
			array = new string[MAX_LANGUAGE]
			{
				"여학생",
				"女學生",
				"女学生",
				"女學生",
				"School Girl",
				"School Girl",
				"écolière",
				"studentessa",
				"ученица",
				"Schülerin",
				"estudiante",
				"aluna"
			};
			break;
		case GameData.CHAR_ID.CHAR_GOLDMASK:
			array = new string[MAX_LANGUAGE]
			{
				"골드 마스크",
				"ゴールドマスク",
				"金面具",
				"金面具",
				"Gold Mask",
				"Gold Mask",
				"Masque d'or",
				"Maschera d'oro",
				"Золотая Маска",
				"Goldmaske",
				"Mascara de oro",
				"Máscara de ouro"
			};
			break;
		case GameData.CHAR_ID.CHAR_HUMANOID:
			array = new string[MAX_LANGUAGE]
			{
				"개조 인간",
				"改造人間",
				"改造人",
				"改造人",
				"Humanoid",
				"Humanoid",
				"humanoïde",
				"alterazione essere umano",
				"гуманоид",
				"Umbau Mensch",
				"Remodelacion Humano",
				"Remodelação Humano"
			};
			break;
		case GameData.CHAR_ID.CHAR_BEARBOT:
			array = new string[MAX_LANGUAGE]
			{
				"비밀병기 곰돌이",
				"秘密兵器クマ",
				"秘密武器熊",
				"秘密武器熊",
				"Bear Robot",
				"Bear Robot",
				"plan secret Ours",
				"Arma segreta orso",
				"Секретное оружие Медведь",
				"Geheimwaffe Bär",
				"Armas secretas Oso",
				"Arma secreta Bear"
			};
			break;
		case GameData.CHAR_ID.CHAR_EMPERORDRAGON:
			array = new string[MAX_LANGUAGE]
			{
				"황제 드래곤",
				"皇帝ドラゴン",
				"皇帝龙",
				"皇帝龍",
				"Emperor dragon",
				"Emperor dragon",
				"Dragon empereur",
				"Drago imperatore",
				"Император Дракон",
				"Kaiser Drachen",
				"Dragón emperador",
				"Dragão imperador"
			};
			break;
		case GameData.CHAR_ID.CHAR_SCHOOLNURSE:
			// Trace: LanguageType 9 returns "Schulkrankenschwester", and LanguageType 1 returns
			// "養護先生".
			array = new string[MAX_LANGUAGE]
			{
				"양호 선생님",
				"養護先生",
				"护理老师",
				"護理老師",
				"School nurse",
				"School nurse",
				"Infirmière scolaire",
				"Infermiera della scuola",
				"Школьная медсестра",
				"Schulkrankenschwester",
				"Enfermera de la escuela",
				"Enfermeira escolar"
			};
			break;
		case GameData.CHAR_ID.CHAR_ATHLETICTEACHER:
			// Trace: LanguageType 4 returns "Athletic teacher", and LanguageType 11 returns
			// "Atlético professor".
			array = new string[MAX_LANGUAGE]
			{
				"체육 선생님",
				"体育教師",
				"体育老师",
				"體育老師",
				"Athletic teacher",
				"Athletic teacher",
				"Professeur d'athlétisme",
				"Athletic insegnante",
				"Спортивный учитель",
				"Sportlehrer",
				"Profesor de atletismo",
				"Atlético professor"
			};
			// This is the last section of the switch. Control then leaves the switch with array
			// either set by a case or still the null-filled default. The return that follows
			// indexes it the same way in both situations.
			break;
		}
		// LanguageType is converted to an int and used directly as the index. It must lie in
		// 0..MAX_LANGUAGE-1. A negative value, or a value of MAX_LANGUAGE or more, throws
		// IndexOutOfRangeException. Nothing clamps it or falls back to another language. In every
		// table shown, slot 0 holds the Korean text, slot 1 the Japanese text and slots 2 and 3
		// the two Chinese texts. Slots 4 and 5 both hold English text, and the European-language
		// texts follow. Adding a language slot means raising MAX_LANGUAGE and appending a string
		// to every table in the same position.
		return array[Convert.ToInt32(LanguageType)];
	}
}
