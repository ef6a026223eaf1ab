/*
 * Looks up the display title for a character from two things: the character's GameData.CHAR_ID and
 * a title key. The key is matched against the title-slot fields of the GameData singleton (NORMAL1
 * to NORMAL5 and SPECIAL1 to SPECIAL3), so a slot's text depends on what those fields hold at call
 * time, not on the key's own spelling. Every character case is an else-if chain that picks at most
 * one Korean string. When the character or the key has no entry, the result is the empty string.
 * The method keeps no state between calls and only reads from GameData.
 */
using UnityEngine;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// Returns the title text for charID and key, or "" when there is no match. The switch picks
	/// the character. That case's else-if chain then compares key with the GameData slot fields in
	/// a fixed order, NORMAL slots first and SPECIAL slots after, and stops at the first equal one.
	/// If two slot fields ever held the same string, the earlier branch in the chain would win.
	/// Callers cannot tell "no title" apart from a real title, because both come back as a string.
	/// An empty result means the character has no entry or the key is not one of its slots.
	/// </summary>
	public string getCharacterTitle( GameData.CHAR_ID charID, string key )
	{
		// The array starts as one element holding "". Each branch replaces it with another
		// one-element array, so the final retStr[0] is always in range. Any path that matches
		// nothing returns "".
		string[] retStr = new string[] { "" };

		// There is no default case. A charID without a case below skips the switch and returns "".
		// For example, a value cast from an integer outside the listed members gives "".
		switch( charID )
		{
		// CHAR_SALESMAN has six slots: NORMAL1 to NORMAL3 and SPECIAL1 to SPECIAL3. Along with
		// SHERIFF, CHEERLEADER and BOXER, it is one of the four characters whose chain reaches
		// SPECIAL3.
		case GameData.CHAR_ID.CHAR_SALESMAN:
			{
				// This comparison and every later one reads Singleton<GameData>.Instance again.
				// For string operands, == is an ordinal, case-sensitive value comparison, so a key
				// that differs only in letter case does not match. A null key matches only a slot
				// field that is itself null.
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "산책하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "다리가 튼튼한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "정신없이 바쁜" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "생존왕" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "파마머리" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL3 )
				{
					retStr = new string[] { "잠 못 이루는" };
				}
			} break;
		// CHAR_SHERIFF also covers all six slots, NORMAL1 to NORMAL3 and SPECIAL1 to SPECIAL3, in
		// the same branch order as SALESMAN.
		case GameData.CHAR_ID.CHAR_SHERIFF:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "고향이 그리운" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "황야의 무법자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "도둑을 때려잡는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "황금 리볼버" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "물먹이는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL3 )
				{
					retStr = new string[] { "멕시칸" };
				}
			} break;
		// CHAR_CHEERLEADER has six slots. Its NORMAL1 text is the same as CHAR_TENNIS's NORMAL1,
		// so that string alone does not show which character it came from.
		case GameData.CHAR_ID.CHAR_CHEERLEADER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "다리가 굵어진" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "저금통을 깬" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "달밤에 춤추는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "수험생" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "복실복실" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL3 )
				{
					retStr = new string[] { "콘서트장" };
				}
			} break;
		// CHAR_BOXER is the last of the four six-slot characters. A SPECIAL3 key for any character
		// after this case returns "".
		case GameData.CHAR_ID.CHAR_BOXER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "스파링 하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "물 먹은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "손이 시려운" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "얻어맞은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "냥냥펀치" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL3 )
				{
					retStr = new string[] { "피서객" };
				}
			} break;
		// CHAR_TENNIS answers only NORMAL1 to NORMAL3. For example, a key equal to
		// CHAR_TITLE_SPECIAL1 fails all three tests, retStr stays {""}, and the call returns "".
		case GameData.CHAR_ID.CHAR_TENNIS:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "다리가 굵어진" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "보석을 좋아하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "라켓을 놓친" };
				}
			} break;
		// CHAR_VAMPIRE skips NORMAL3. It answers NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2, so a
		// NORMAL3 key returns "".
		case GameData.CHAR_ID.CHAR_VAMPIRE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "밤의 지배자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "고향에 돌아온" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "건강주스 매니아" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "태양을 피하는" };
				}
			} break;
		// CHAR_TAEKWONDO has the same four-slot pattern: NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2,
		// with no NORMAL3.
		case GameData.CHAR_ID.CHAR_TAEKWONDO:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "수련생" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "바람의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "백의의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "무도가" };
				}
			} break;
		// CHAR_BUNNY has four slots and no NORMAL3. Its NORMAL1 text also appears as CHAR_TOMBOY's
		// NORMAL1.
		case GameData.CHAR_ID.CHAR_BUNNY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "깡총깡총" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "여우같은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "식사중" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "잭팟" };
				}
			} break;
		// CHAR_PIZZA answers only the three NORMAL slots. Any SPECIAL key returns "".
		case GameData.CHAR_ID.CHAR_PIZZA:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "월급받은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "피자가 식은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "치킨이 좋은" };
				}
			} break;
		// CHAR_PLUMBER answers NORMAL1, NORMAL2 and SPECIAL1. A NORMAL3 or SPECIAL2 key passes
		// through the chain without a match.
		case GameData.CHAR_ID.CHAR_PLUMBER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "안전제일" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "열받은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "면도한" };
				}
			} break;
		// CHAR_MISCHIEVOUSBOY has the three-slot pattern NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "편식하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "불장난" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "사탕이 좋은" };
				}
			} break;
		// CHAR_RAPPER answers NORMAL1, NORMAL2 and SPECIAL1. Other keys return "".
		case GameData.CHAR_ID.CHAR_RAPPER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "쇼미더머니" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "요즘 핫한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "감기걸린" };
				}
			} break;
		// CHAR_SALESWOMAN answers NORMAL1, NORMAL2 and SPECIAL1. It shares no slot text with
		// CHAR_SALESMAN.
		case GameData.CHAR_ID.CHAR_SALESWOMAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "해외출장" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "일하기 싫은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "긴 생머리" };
				}
			} break;
		// CHAR_NUTCRACKER answers NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2, with no NORMAL3.
		case GameData.CHAR_ID.CHAR_NUTCRACKER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "나사빠진" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "콩까는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "선물상자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "왕실 근위대" };
				}
			} break;
		// CHAR_DELIVERY answers NORMAL1 to NORMAL3 plus SPECIAL1. Its chain ends before SPECIAL2.
		case GameData.CHAR_ID.CHAR_DELIVERY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "퀵서비스" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "야근하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "휴가 반납" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "얼음배달" };
				}
			} break;
		// CHAR_ELF answers NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2.
		case GameData.CHAR_ID.CHAR_ELF:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "자연을 품은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "램프의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "크리스마스" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "달의" };
				}
			} break;
		// CHAR_ZEUS has only NORMAL1 and NORMAL2. Any other key, including every SPECIAL key,
		// returns "".
		case GameData.CHAR_ID.CHAR_ZEUS:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "눈이 침침한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "벼락맞은" };
				}
			} break;
		// CHAR_BEAR answers NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2.
		case GameData.CHAR_ID.CHAR_BEAR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "포근한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "미련한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "찜질방" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "북극" };
				}
			} break;
		// CHAR_RUNNER answers NORMAL1, NORMAL2 and SPECIAL1. It is a different case from
		// CHAR_MARATHONRUNNER further down.
		case GameData.CHAR_ID.CHAR_RUNNER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "느릿느릿" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "전력질주" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "불꽃의" };
				}
			} break;
		// CHAR_SPACE answers the three NORMAL slots. Its NORMAL3 text is the same as CHAR_ALIEN's
		// NORMAL3.
		case GameData.CHAR_ID.CHAR_SPACE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "꽃을 사랑하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "팔힘이 센" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "화성으로 간" };
				}
			} break;
		// CHAR_SKELETON answers NORMAL1 to NORMAL3. Its NORMAL2 text is the same as
		// CHAR_FOOTBALL's NORMAL1, so equal text can sit in different slots for different
		// characters.
		case GameData.CHAR_ID.CHAR_SKELETON:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "물이 무서운" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "겁이 많은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "등산 동호회" };
				}
			} break;
		// CHAR_DEATHKNIGHT has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_DEATHKNIGHT:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "골아픈" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "친구찾는" };
				}
			} break;
		// CHAR_KUNGFU answers five keys: NORMAL1 to NORMAL3, SPECIAL1 and SPECIAL2.
		case GameData.CHAR_ID.CHAR_KUNGFU:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "술에 취한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "스승을 넘어선" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "성실한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "만두배달" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "팬더가면" };
				}
			} break;
		// CHAR_SPECIAL is a character ID. It has no link to the SPECIAL slot fields, and it
		// answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_SPECIAL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "썰렁한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "임무 수행중" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "태양의 후예" };
				}
			} break;
		// CHAR_PHARAOH answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_PHARAOH:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "피부가 촉촉한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "집이 편한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "금은보화" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "변기가 막힌" };
				}
			} break;
		// CHAR_KENDO answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_KENDO:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "정신집중" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "머리조심" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "마음의 눈" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "장보러 온" };
				}
			} break;
		// CHAR_SWORDSMEN answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_SWORDSMEN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "떠돌이" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "달을 벤" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "보이는게 없는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "경지에 오른" };
				}
			} break;
		// CHAR_NURSE answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_NURSE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "야간진료" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "물리치료" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "데이트하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "백의의 천사" };
				}
			} break;
		// CHAR_SECRETAGENT answers only the three NORMAL slots.
		case GameData.CHAR_ID.CHAR_SECRETAGENT:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "오발탄" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "보디가드" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "수줍은" };
				}
			} break;
		// CHAR_SAILOR answers only NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_SAILOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "대항해시대" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "신대륙을 발견한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "더위먹은" };
				}
			} break;
		// CHAR_SURFER has only NORMAL1 and NORMAL2. A NORMAL3 key returns "".
		case GameData.CHAR_ID.CHAR_SURFER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "한 여름의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "생선가게" };
				}
			} break;
		// CHAR_CHINESEFAIRY answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "기분이 꿀꿀한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "폭식하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "하늘나라" };
				}
			} break;
		// CHAR_RACINGDRIVER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_RACINGDRIVER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "초보운전" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "과속하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "카레가 좋은" };
				}
			} break;
		// CHAR_SNOWMAN has NORMAL1 and NORMAL2 only. CHAR_LITTLESNOWMAN is a separate case with
		// its own strings.
		case GameData.CHAR_ID.CHAR_SNOWMAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "여름휴가" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "덥수룩한" };
				}
			} break;
		// CHAR_BALLERINA answers NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2, with no NORMAL3.
		case GameData.CHAR_ID.CHAR_BALLERINA:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "춤바람" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "발씻은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "미운오리" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL2 )
				{
					retStr = new string[] { "블랙스완" };
				}
			} break;
		// CHAR_EXPLORER answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_EXPLORER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "보물지도" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "위험에 빠진" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "보물을 발견한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "사랑을 찾는" };
				}
			} break;
		// CHAR_FOOTBALL answers NORMAL1 to NORMAL3. Its NORMAL1 string also appears as
		// CHAR_SKELETON's NORMAL2.
		case GameData.CHAR_ID.CHAR_FOOTBALL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "겁이 많은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "어깨아픈" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "슈퍼볼" };
				}
			} break;
		// CHAR_MAGICIAN answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_MAGICIAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "엉터리" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "밑장빼는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "짜릿한" };
				}
			} break;
		// CHAR_MARATHONRUNNER answers NORMAL1 to NORMAL3. Its NORMAL2 text is the same as
		// CHAR_STUNTMAN's NORMAL2.
		case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "맨발의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "심장이 약한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "평화로운" };
				}
			} break;
		// CHAR_WOLFGIRL answers NORMAL1 to NORMAL3 and SPECIAL1. Its NORMAL3 text is the same as
		// CHAR_DARKELF's NORMAL1.
		case GameData.CHAR_ID.CHAR_WOLFGIRL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "등에 업힌" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "자본주의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "야행성" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "얼리어답터" };
				}
			} break;
		// CHAR_LUMBERJACK answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_LUMBERJACK:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "사람잡는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "선녀와" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "금도끼" };
				}
			} break;
		// CHAR_BILLIONAIRE answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_BILLIONAIRE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "도둑맞은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "돈방석" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "코인이 좋은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "빈털털이" };
				}
			} break;
		// CHAR_BGIRL has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_BGIRL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "리듬타는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "열정적인" };
				}
			} break;
		// CHAR_BODYBUILDER answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_BODYBUILDER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "근육통" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "뿡뿡이" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "미래에서 온" };
				}
			} break;
		// CHAR_YOGA answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_YOGA:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "다이어트" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "외유내강" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "수강생 모집" };
				}
			} break;
		// CHAR_MERMAIDPRINCE answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "수영초보" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "목마른" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "초밥왕" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "해적왕" };
				}
			} break;
		// CHAR_EXORCIST has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_EXORCIST:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "잡귀를 잡은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "걸신들린" };
				}
			} break;
		// CHAR_FORTUNETELLER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_FORTUNETELLER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "미래가 깜깜한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "찍기의 달인" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "신내림이 온" };
				}
			} break;
		// CHAR_HUNTER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_HUNTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "매의 눈" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "자연보호" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "덫에 걸린" };
				}
			} break;
		// CHAR_PAINTER has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_PAINTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "미술선생님" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "밤샘작업" };
				}
			} break;
		// CHAR_MAID answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_MAID:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "반짝반짝" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "울먹울먹" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "실수왕" };
				}
			} break;
		// CHAR_KNIGHT answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_KNIGHT:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "파티원 모집중" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "마왕을 물리친" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "정글 도는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "전설의 검" };
				}
			} break;
		// CHAR_TOMBOY answers NORMAL1, NORMAL2 and SPECIAL1. Its NORMAL1 text is the same as
		// CHAR_BUNNY's NORMAL1.
		case GameData.CHAR_ID.CHAR_TOMBOY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "깡총깡총" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "편식쟁이" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "철들은" };
				}
			} break;
		// CHAR_FIREFIGHTER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_FIREFIGHTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "부채질하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "긴급출동" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "위기탈출" };
				}
			} break;
		// CHAR_HULA answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_HULA:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "허리디스크" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "꽃길만 걷는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "퍼레이드" };
				}
			} break;
		// CHAR_OFFICER answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_OFFICER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "퇴역군인" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "세계정복" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "대령" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "사성장군" };
				}
			} break;
		// CHAR_MUMMY has only NORMAL1 and NORMAL2. It is unrelated to the CHAR_PHARAOH entries
		// above.
		case GameData.CHAR_ID.CHAR_MUMMY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "휴지를 다쓴" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "피부가 건조한" };
				}
			} break;
		// CHAR_CHEF answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_CHEF:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "요리하기 싫은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "굽기의 달인" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "심야 식당" };
				}
			} break;
		// CHAR_ROCKER answers NORMAL1 to NORMAL3. Its NORMAL1 text is the same as CHAR_DEVIL's
		// NORMAL3.
		case GameData.CHAR_ID.CHAR_ROCKER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "마음여린" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "립싱크" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "속주의 달인" };
				}
			} break;
		// CHAR_CUPID answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_CUPID:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "짝사랑" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "보송보송" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "사랑을 모르는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "사과하는" };
				}
			} break;
		// CHAR_SKATING has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_SKATING:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "발이 미끄러진" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "날이 선" };
				}
			} break;
		// CHAR_ZOMBIE answers NORMAL1, NORMAL2 and SPECIAL1. A NORMAL3 key skips every branch and
		// returns "".
		case GameData.CHAR_ID.CHAR_ZOMBIE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "워킹하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "생각이 깊은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "백신 치료" };
				}
			} break;
		// CHAR_LITTLESNOWMAN answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "돌을 품은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "팥빙수 매니아" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "아이스 버킷" };
				}
			} break;
		// CHAR_TROUBADO answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_TROUBADO:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "고음불가" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "음주하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "고성방가" };
				}
			} break;
		// CHAR_RHYTHMIC answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_RHYTHMIC:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "무릎이 안좋은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "허리가 뻣뻣한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "아침체조 하는" };
				}
			} break;
		// CHAR_CYBORG answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_CYBORG:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "버그 걸린" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "테스트 중" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "인터넷 중독" };
				}
			} break;
		// CHAR_GUARD answers NORMAL1 to NORMAL3. Its NORMAL1 text ends in punctuation, which
		// callers receive unchanged.
		case GameData.CHAR_ID.CHAR_GUARD:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "잡았다 요놈!" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "하얀날의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "야간순찰" };
				}
			} break;
		// CHAR_VOLLEYBALL has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_VOLLEYBALL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "발리에 간" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "몸매관리" };
				}
			} break;
		// CHAR_IDOL answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_IDOL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "목이 쉰" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "밤샘촬영" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "예능출현" };
				}
			} break;
		// CHAR_COUNSELOR answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_COUNSELOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "고객만족" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "스팸광고" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "무엇이든 들어주는" };
				}
			} break;
		// CHAR_ALCHEMIST answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_ALCHEMIST:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "강철같은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "금이 좋은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "노후가 보장된" };
				}
			} break;
		// CHAR_WIZARD answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_WIZARD:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "삭신이 쑤신" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "노안이 온" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "가물가물한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "오늘의 셰프" };
				}
			} break;
		// CHAR_WEIGHTLIFTING answers NORMAL1, NORMAL2 and SPECIAL1. Its NORMAL2 text ends in
		// punctuation.
		case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "무엇이든 들수있는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "으랏차차!" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "동물애호가" };
				}
			} break;
		// CHAR_SURVIVOR answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_SURVIVOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "무전취식" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "잘먹고 잘사는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "감염된" };
				}
			} break;
		// CHAR_LITTLEWARRIOR answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_LITTLEWARRIOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "뉴비" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "무한길드" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "레벨 업" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "보스를 사냥한" };
				}
			} break;
		// CHAR_DEVIL answers NORMAL1 to NORMAL3 and SPECIAL1. Its NORMAL3 string also appears as
		// CHAR_ROCKER's NORMAL1.
		case GameData.CHAR_ID.CHAR_DEVIL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "공포의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "세상물정 모르는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "마음여린" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "불의 군주" };
				}
			} break;
		// CHAR_VIKING answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_VIKING:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "드렁큰" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "바이킹타는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "정신이 번쩍한" };
				}
			} break;
		// CHAR_MUAYTHAI answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_MUAYTHAI:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "타지생활" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "시비거는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "뼈 때리는" };
				}
			} break;
		// CHAR_ALIEN answers NORMAL1 to NORMAL3 and SPECIAL1. Its NORMAL1 text is the same as
		// CHAR_PILOT's NORMAL1, and its NORMAL3 text is the same as CHAR_SPACE's NORMAL3.
		case GameData.CHAR_ID.CHAR_ALIEN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "불시착한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "혹성탈출" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "화성으로 간" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "맨인블랙" };
				}
			} break;
		// CHAR_JESTER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_JESTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "행사 뛰는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "서커스단" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "공중곡예" };
				}
			} break;
		// CHAR_FRANKENSTEIN answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "속터지는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "야맹증" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "무좀치료" };
				}
			} break;
		// CHAR_STEWARDESS answers NORMAL1 to NORMAL3. Its NORMAL2 text is the same as CHAR_PILOT's
		// NORMAL3.
		case GameData.CHAR_ID.CHAR_STEWARDESS:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "세계여행" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "고소공포증" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "기내식" };
				}
			} break;
		// CHAR_WUSHU answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_WUSHU:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "무협 매니아" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "극기훈련" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "용쟁호투" };
				}
			} break;
		// CHAR_BASKETBALL answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_BASKETBALL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "코트를 좋아하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "버저비터" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "빨간머리" };
				}
			} break;
		// CHAR_LITTLEPRINCE answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_LITTLEPRINCE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "별에서 온" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "사막횡단" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "꿈꾸는" };
				}
			} break;
		// CHAR_ASSASSIN answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_ASSASSIN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "현상수배" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "전광석화" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "그림자" };
				}
			} break;
		// CHAR_PRINCESS answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_PRINCESS:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "거울만 보는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "마왕을 흠모하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "미인은 잠꾸러기" };
				}
			} break;
		// CHAR_PAPARAZZI answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_PAPARAZZI:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "순간포착" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "감동을 담아낸" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "특종을 잡은" };
				}
			} break;
		// CHAR_STUNTMAN has only NORMAL1 and NORMAL2. Its NORMAL2 text is the same as
		// CHAR_MARATHONRUNNER's NORMAL2.
		case GameData.CHAR_ID.CHAR_STUNTMAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "몸 사리는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "심장이 약한" };
				}
			} break;
		// CHAR_DIRECTOR has only NORMAL1 and NORMAL2.
		case GameData.CHAR_ID.CHAR_DIRECTOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "월드보이" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "칸 영화제" };
				}
			} break;
		// CHAR_STREAMER is the only character whose chain reaches NORMAL5. It answers NORMAL1 to
		// NORMAL5 and no SPECIAL key. For example, a key equal to CHAR_TITLE_NORMAL4 fails the
		// first three tests, matches the fourth, and returns that fourth string.
		case GameData.CHAR_ID.CHAR_STREAMER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "10만 구독자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "100만 구독자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "1000만 구독자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL4 )
				{
					retStr = new string[] { "5000만 구독자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL5 )
				{
					retStr = new string[] { "월드스타" };
				}
			} break;
		// CHAR_BABYSITTER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_BABYSITTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "건강을 책임지는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "보호본능" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "빅대디" };
				}
			} break;
		// CHAR_ROLYPOLYTOY answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_ROLYPOLYTOY:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "3분 요리" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "불굴의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "일어서기 싫은" };
				}
			} break;
		// CHAR_GLADIATOR answers NORMAL1 to NORMAL4 and SPECIAL1. Together with STREAMER, it is
		// one of the two characters that test NORMAL4.
		case GameData.CHAR_ID.CHAR_GLADIATOR:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "평화주의자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "빵을 태운" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "전투광" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL4 )
				{
					retStr = new string[] { "창피한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "베이커리" };
				}
			} break;
		// CHAR_MOUNTAINEER answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_MOUNTAINEER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "고산병" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "낚시광" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "길을 잃은" };
				}
			} break;
		// CHAR_HITTER answers NORMAL1 to NORMAL3 and SPECIAL1. Its SPECIAL1 string is Latin
		// letters and is returned as written.
		case GameData.CHAR_ID.CHAR_HITTER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "만년후보" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "4번타자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "홈런왕" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "MVP" };
				}
			} break;
		// CHAR_FOXGIRL answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_FOXGIRL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "꼬리치는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "빙수매니아" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "동물친구들" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "불여우" };
				}
			} break;
		// CHAR_DOLLGIRL answers NORMAL1 to NORMAL3 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_DOLLGIRL:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "소꿉놀이" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "추억속의" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "친구와 함께" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "선물포장" };
				}
			} break;
		// CHAR_PILOT answers NORMAL1 to NORMAL3 and SPECIAL1. Its NORMAL1 text also appears for
		// CHAR_ALIEN, and its NORMAL3 text also appears for CHAR_STEWARDESS.
		case GameData.CHAR_ID.CHAR_PILOT:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "불시착한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "군밤장수" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "고소공포증" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "헬기모자" };
				}
			} break;
		// CHAR_SPACECOP answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_SPACECOP:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "현장출동" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "산소가 부족한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "은하수" };
				}
			} break;
		// CHAR_PRIMITIVEMAN answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "불을 발견한" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "도시남자" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "햄버거를 든" };
				}
			} break;
		// CHAR_PITCHER answers NORMAL1 to NORMAL3. CHAR_HITTER above is a separate case with its
		// own strings.
		case GameData.CHAR_ID.CHAR_PITCHER:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "변화구" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "돌직구" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "메이저리그" };
				}
			} break;
		// CHAR_PHANTOM answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_PHANTOM:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "도박을 좋아하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "포커페이스" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "흑장미" };
				}
			} break;
		// CHAR_LITTLEWHITE answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_LITTLEWHITE:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "주문을 잊은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "파티사냥" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "타락한" };
				}
			} break;
		// CHAR_SHEPHERD answers NORMAL1, NORMAL2 and SPECIAL1.
		case GameData.CHAR_ID.CHAR_SHEPHERD:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "거짓말" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "꿈나라" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "늑대탈" };
				}
			} break;
		// CHAR_DARKELF answers NORMAL1 to NORMAL3. Its NORMAL1 text is the same as CHAR_WOLFGIRL's
		// NORMAL3. CHAR_ELF is a separate case.
		case GameData.CHAR_ID.CHAR_DARKELF:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "야행성" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "썬텐하는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "백발백중" };
				}
			} break;
		// CHAR_GOBLIN answers NORMAL1 to NORMAL3.
		case GameData.CHAR_ID.CHAR_GOBLIN:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "돈이 최고" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "금이 최고" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL3 )
				{
					retStr = new string[] { "보석이 최고" };
				}
			} break;
		// CHAR_WARLOCK is the last case in the switch and answers NORMAL1, NORMAL2 and SPECIAL1. A
		// charID listed after it in the enum, if any, would reach the return with "".
		case GameData.CHAR_ID.CHAR_WARLOCK:
			{
				if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL1 )
				{
					retStr = new string[] { "별볼일 없는" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_NORMAL2 )
				{
					retStr = new string[] { "흑심 품은" };
				}
				else if( key == Singleton<GameData>.Instance.CHAR_TITLE_SPECIAL1 )
				{
					retStr = new string[] { "개굴개굴" };
				}
			} break;
		}

		// Index 0 always exists, because every assignment above and the initial value are
		// one-element arrays. The result is either the matched title or "".
		return retStr[0];
	}
}
