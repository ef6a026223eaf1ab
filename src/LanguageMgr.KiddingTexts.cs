/*
 * Turns a kidding-line identifier and the manager's current language into one display string. It
 * does this with a two-level switch. The outer level picks the line by GameData.KIDDING_TYPE, and
 * the inner level picks its translation by LanguageType. KIDDING_1 to KIDDING_14 have ten explicit
 * translations plus an English default that also covers any language not listed. KIDDING_15 to
 * KIDDING_43 have only a Korean line and yield an empty string in every other language. Nothing is
 * cached or randomized here, so the result depends only on the argument and on LanguageType at the
 * moment of the call.
 */
using UnityEngine;
using LitJson;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	// 언어별 랜덤 드립
	public string getKiddingText( GameData.KIDDING_TYPE type )
	{
		// Starting from string.Empty means a type value that matches none of the cases below
		// leaves text untouched, and the method returns an empty string rather than null. Callers
		// can therefore check the result with string.IsNullOrEmpty or a length test and need no
		// separate null guard.
		string text = string.Empty;
		// Outer dispatch on the requested line. Each case ends with break after its inner switch,
		// because C# does not allow control to fall from one non-empty case into the next. A new
		// KIDDING_TYPE value needs its own case block here, or it returns an empty string with no
		// error.
		switch( type )
		{
		// Full-translation pattern used by KIDDING_1 through KIDDING_14. Each inner case assigns
		// one literal and breaks, and the default assigns the English text. Example: KIDDING_1
		// with LanguageType equal to LANGUAGE_GERMAN takes the German case. With a language value
		// that has no case in this block, it reaches the default and returns the English sentence.
		case GameData.KIDDING_TYPE.KIDDING_1:
			// LanguageType is read again inside every inner switch instead of once at the top. A
			// language change made between two calls is therefore reflected in the very next
			// result. Within one call the value cannot change, because nothing in this method
			// assigns it.
			switch( LanguageType )
			{
			// Only the LANGUAGE_TYPE enum is compared, not a locale string. Regional variants must
			// already be mapped to one enum value before this method runs. The two Chinese values
			// are separate cases, one for simplified and one for traditional script.
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "몰디브, 하와이, 보라카이~ 자넨 어디로 휴가를 갈텐가?";					break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE: text = "モルディブ、ハワイ、ボラカイ～君、休暇はどこに行くんだ？";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "马尔代夫、夏威夷、长滩岛~你打算休假去哪里呢？";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "馬爾地夫、夏威夷、長灘島 — 您想前往何處度假？";						break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: text = "Maldivas, Havaí, Boracay — para onde você vai nas férias?";			break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Maldives, Hawaï, Bora-Bora—Où partez-vous en vacances\u00A0?";				break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Maldives, Hawaii, Boracay—dove vai per le vacanze?";				break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Мальдивы, Гавайи, Боракай, куда вы направляетесь в отпуск?";			break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Maldiven, Hawaii, Boracay - wohin möchtest du verreisen?";				break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "Maldivas, Hawai, Boracay: ¿adónde irás de vacaciones?";				break;
			// This default serves both as the English text and as the fallback for every
			// LANGUAGE_TYPE value without its own case. A language added to the enum will show
			// English in this block until a matching case is written here and in the other
			// thirteen fully translated blocks.
			default:							text = "Maldives, Hawaii, Boracay—where are you going for vacation?";			break;
			}
			// Leaves the outer switch once the inner switch has chosen a string. Without it the
			// compiler would reject the implicit fall-through into the KIDDING_2 label.
			break;

		// Same layout as the previous block: ten language cases and an English default. Inner
		// cases are matched by value, not position, so their order inside the braces has no effect
		// on which literal is chosen.
		case GameData.KIDDING_TYPE.KIDDING_2:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "함부로 움직이지 않는 게 좋을 거야! 내 총은 빠르거든.";				break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "勝手に動かないほうがいいぜ！俺の銃は速いからな。";				break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "最好不要乱动！我的枪可是很快喔、";					break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "你最好別做傻事 — 我的槍的子彈跑得比你快。";				break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "É melhor você não fazer nenhuma besteira — minha arma é mais rápida que você.";	break;
			// Each literal is self-contained and used as is. No placeholders are filled in and no
			// string.Format runs, so braces or percent signs added to any of these texts later
			// would appear literally on screen.
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Vous feriez mieux de ne pas faire de bêtise, mon arme est plus rapide que toi.";				break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "E' meglio che tu non faccia mosse stupide—la mia pistola è più veloce di te.";		break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Лучше не делайте ничего необдуманного, мой пистолет быстрее тебя.";		break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Mach lieber keine Dummheiten - meine Kanone ist schneller.";			break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "Será mejor que no hagas nada estúpido, mi arma es más rápida que tú.";				break;
			default:							text = "You'd better not do anything stupid—my gun is faster than you.";							break;
			}
			break;

		// Each translation in this block has its figure written directly into the text, not
		// formatted from a shared numeric value. Changing the figure means editing every case line
		// here and the default, one by one.
		case GameData.KIDDING_TYPE.KIDDING_3:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "헤비급은 90.71kg 이상이지.";												break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "ヘビー級は90.71kg以上だ。";												break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "重量级是从90.71kg开始。";						break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "最低重量為 200 磅。";												break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "O peso mínimo de um peso-pesado é de 200 libras.";										break;
			// In this French literal the no-break space sits between the number and the unit. That
			// keeps the value and "kg" on the same line when the text wraps.
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Le poids minimal pour un poids lourds est de 90,5\u00A0kg.";							break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Il peso minimo per un peso massimo è 200 libbre.";									break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Минимальная масса для тяжеловеса составляет 200 фунтов.";						break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Das Mindestgewicht für ein Schwergewicht beträgt 100 kg."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "El peso mínimo para un peso pesado es de 200 libras.";										break;
			default:							text = "The minimum weight for a heavyweight is 200 pounds.";											break;
			}
			break;

		// Follows the same ten-language-plus-default pattern. Some literals here contain
		// typographic quotes and ellipses, and C# string literals carry those characters unchanged
		// as UTF-16 text.
		case GameData.KIDDING_TYPE.KIDDING_4:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "나비처럼 날아서 벌처럼 쏜다! 전설을 기리며...";			break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "蝶のように飛んで蜂のように刺す！伝説を胸に抱いて...";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "像蝴蝶一样飞舞像蜜蜂一样蛰人！追忆传说…";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "「像蝴蝶一樣飛舞、像蜜蜂一樣螫人。」紀念傳奇...";		break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Flutue como uma borboleta, pique como uma abelha. Em memória de uma lenda...";	break;
			// The French guillemets are padded inside with no-break spaces. This keeps the
			// quotation marks from being separated from the quoted words by a line wrap.
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "«\u00A0Vole comme le papillon, pique comme l'abeille\u00A0» En mémoire d'une légende...";	break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Vola come una farfalla, pungi come una vespa. In memoria di una legenda...";	break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Лети, как мотылек. Жаль, как пчела. В память о легенде...";	break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Um eine Legende zu zitieren: Float like a butterfly, sting like a bee."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "Flota como una mariposa, pica como una abeja. En honor a una leyenda...";	break;
			default:							text = "Float like a Butterfly, Sting Like a Bee. In memory of a legend..."; 	break;
			}
			break;

		// Same pattern again. The asterisks in several literals are ordinary characters in the
		// returned string. This method applies no markup processing, so any styling of them
		// happens, if at all, wherever the text is displayed.
		case GameData.KIDDING_TYPE.KIDDING_5:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "내 피를 마시면 너도 흡혈귀가 될 수 있지. 좀 줄까? 흐흐";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "私の血を飲めばお前だって吸血鬼になれるんだ。飲むかい？フフ。";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "喝我的血，你也能成为吸血鬼。要给你一点吗？哈哈";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "喝下我的血，你會變成像我一樣的吸血鬼。要來一點嗎？*低聲笑*";			break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Beber meu sangue vai transformá-lo em vampiro, assim como eu. Quer um pouco? *Risada*";	break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Si vous buvez mon sang, vous vous transformerez en vampire, tout comme moi. Encore\u00A0? *Rires*";	break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Bevendo il mio sangue diventerai un vampiro, come me. Ne vuoi un po'? *Sogghigno*";	break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Выпив мою кровь, ты станешь вампиром, как и я. Ты не против? *Смешок*";	break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Trinkst du mein Blut, wirst du zum Vampir wie ich. Möchtest du etwas? *Kicher*"; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "Si bebes mi sangre, te convertirás en un vampiro, como yo. ¿Quieres un poco? *Risa*";	break;
			default:							text = "Drinking my blood will turn you into a vampire, just like me. Want some? *Chuckle*";						break;
			}
			break;

		// Fully translated block like the ones before it. A language that reaches the default here
		// gets the English sentence, never an empty string, unlike the blocks from KIDDING_15
		// onward.
		case GameData.KIDDING_TYPE.KIDDING_6:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "한국 고유 무술 태권도는 몸과 마음을 함께 수련해야 해!";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "韓国固有の武術、テコンドは体と心の修練が必要なの！";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "韩国的武术跆拳道要身心一起修炼！";				 	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "韓國傳統武術跆拳道可協助鍛鍊心智與體魄。";				break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "A arte marcial tradicional da Coreia, o Taekwondo, ajuda a disciplinar a mente e o corpo.";	break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Le Taekwondo, art martial traditionnel coréen, est une discipline du corps et de l'esprit.";	break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "L'arte marziale tradizionale coreana, il Taekwondo, aiuta a disciplinare sia il corpo che la mente.";	break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Традиционное боевое искусство Кореи тхэквондо способствует тренировке ума и тела.";	break;						
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Die traditionelle Kampfsportart Taekwondo aus Korea trainiert Körper und Geist."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "El arte marcial tradicional de Corea, el Taekwondo, ayuda a disciplinar tanto el cuerpo como la mente.";	break;
			default:							text = "Korea's traditional martial art Taekwondo helps discipline both mind and body.";						break;
			}
			break;

		// Fully translated block. The Spanish and default cases hold their own separate literals,
		// so editing one does not change the other, even where they read alike.
		case GameData.KIDDING_TYPE.KIDDING_7:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "항상 무한의 계단을 아끼고 사랑해주셔서 감사합니다~";			break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "いつも無限の階段をお楽しみ頂き、誠にありがとうございます～";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "感谢一直关注喜爱挑战巅峰~";							break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "感謝您對挑戰巔峰的持續支持。";							break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Obrigado por seu apoio contínuo ao Escadas Infinitas.";						break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Merci de votre soutien sans faille à Infinite Stairs.";						break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Grazie per il vostro continuo supporto per Infinite Stairs.";				break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Благодарим вас за непрерывную поддержку Бесконечных лестниц.";			break;
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Danke für deine Unterstützung von Infinite Stairs.";					break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "Thank you for your continued support for Infinite Stairs.";					break;
			default:							text = "Thank you for your continued support for Infinite Stairs.";							break;
			}
			break;

		// Same structure. The default case is what English players see, and it is also what every
		// unlisted language falls back to, so its wording reaches the widest audience of any case
		// in the block.
		case GameData.KIDDING_TYPE.KIDDING_8:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "미식축구의 전략전술은 실제 전쟁과 흡사하지. 하하하.";					break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "アメリカンフットボールの戦略戦術は実際の戦争と似ている。ハハハ。";					break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "美式足球的战略战术与实际战争很相似。哈哈哈。";		break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "美式足球由於涉及類似的謀略，因此在某種程度上與作戰相似。";					break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "O futebol americano é semelhante à guerra no sentido de que ambos envolvem estratégias semelhantes.";				break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Tout comme la guerre, le football américain requiert des stratégies.";				break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Il football americano è simile alla guerra in quanto necessitano di strategie simili.";				break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Американский футбол подобен войне тем, что и в том, и в другом применяются аналогичные стратегии..";				break;					
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Beim American Football werden Kampfstrategien angewandt. Es ist wie Krieg."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "El fútbol americano es parecido a la guerra en el hecho de que involucran estrategias similares.";				break;
			default:							text = "American football is similar to war in that they involve similar strategies.";						break;
			}
			break;

		case GameData.KIDDING_TYPE.KIDDING_9:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "실전 무술하면 무에타이! 로우킥! 로우킥! 니킥!";							break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "実戦武術といえばムエタイ！ローキック！ローキック！ニーキック！";							break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "实战武术的话，当然是泰拳了！低踢！低踢！膝反射！";				 	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "泰拳用於防身自衛最實用！下踢！下踢！膝擊！";							break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "O Muay Thai é mais prático para fins de autodefesa! Chute baixo! Chute baixo! Chute no joelho!";			break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Le Muay Thai est la meilleure discipline pour la self-défense. Coup de pied bas\u00A0! Coup de pied bas\u00A0! Coup de genou\u00A0!";			break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Muay Thai è molto pratica per scopi di difesa personale! Calcio basso! Calcio basso! Calcio alle ginocchia!";			break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Муай-тай наиболее подходит для самообороны! Лоу-кик! Лоу-кик! Ни-кик!";			break;					
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Muay Thai dient mehr der Selbstverteidigung. Tiefer Tritt. Knietritt."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "¡Muay Thai es más práctico para objetivos de defensa propia! ¡Patada baja! ¡Patada baja! ¡Patada a la rodilla!";			break;
			default:							text = "Muay Thai is most practical for self-defense purposes! Low kick! Low kick! Knee kick!";				break;
			}
			break;

		// The year appears as digits typed into each literal. No culture-aware number formatting
		// is applied, so the digits are shown exactly as written for every language.
		case GameData.KIDDING_TYPE.KIDDING_10:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "1818년 영국에서 익명으로 출간된 소설책이 나의 시작이였지...";			break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "1818年、英国で匿名で出刊された小説が、俺の始まりだったさ...";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "1818年，在英国匿名出版的小说是我的开始...";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "1818 年，我在英國以假名出版了一本小說。那就是我職業生涯的起點。";			break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Em 1818, publiquei um romance com um pseudônimo, na Inglaterra. Esse foi o começo da minha carreira.";break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "En 1818, j'ai publié un livre en Angleterre, sous un nom d'emprunt. Ce fut le début de ma carrière.";break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Nel 1818, ho pubblicato una novella sotto uno pseudonimo in Inghilterra. E' stato l'inizio della mia carriera.";break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "В 1818 г. я опубликовал роман в Англии под вымышленным именем. Это послужило началом моей карьеры.";break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "1818 veröffentlichte ich in England unter einem Pseudonym einen Roman. Das war der Beginn meiner Karriere."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "En el año1818, publiqué una novela bajo un seudónimo en Inglaterra. Ese fue el comienzo de mi carrera."; break;
			default:							text = "In 1818, I published a novel under a pseudonym in England. That was the beginning of my career."; break;
			}
			break;

		// Same pattern. Several of these literals are short single questions, so any UI that sizes
		// itself to the returned string gets noticeably different widths from block to block.
		case GameData.KIDDING_TYPE.KIDDING_11:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "호두까기 인형으로 호두를 깔 수 있을까? 없을까?";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "くるみ割り人形でくるみを割れるか？割れないか？";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "胡桃夹子真的能击碎胡桃吗？";			break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "胡桃鉗娃娃是否真能碎掉胡桃？";	break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Os quebra-nozes podem mesmo quebrar nozes?"; break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Est-ce qu'un casse-noisette casse vraiment les noisettes\u00A0?"; break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Ma gli schiaccianoci rompono davvero le noci?"; break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "А щелкунчик может на самом деле щелкать орехи?"; break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Können Nussknacker wirklich Nüsse knacken?"; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "¿Los cascanueces realmente pueden cascar nueces?"; break;
			default:							text = "Can nutcrackers really crack nuts?"; break;
			}
			break;

		// Decimal separators such as "9,58" versus "9.58" are fixed in each literal. No
		// CultureInfo formatting runs here, so the separator shown always matches what the literal
		// contains, whatever the device's regional settings are.
		case GameData.KIDDING_TYPE.KIDDING_12:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "내 목표는 100미터 달리기 세계 신기록 9초58!";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "私の目標は100メートル走の世界新記録９秒58！";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "我的目标是100米世界新纪录9秒58！";					break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "我的目標是在 9.58 秒內跑完 100 米，並刷新世界紀錄！";	break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Minha meta é correr 100 metros em 9,58 segundos e renovar o recorde mundial!"; break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Mon objectif est de courir 100\u00A0mètres en 9,58\u00A0secondes et établir un nouveau record\u00A0!"; break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Il mio obiettivo è correre i 100 metri in 9.58 secondi e battere il record del mondo!"; break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Моя цель в том, чтобы пробежать 100 метров за 9,58 секунд и побить мировой рекорд!"; break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Mein Ziel ist es, 100 Meter in 9,58 Sekunden zu laufen und so den Weltrekord zu unterbieten."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "¡Mi meta es correr 100 metros en 9.58 segundos y renovar el récord mundial!"; break;
			default:							text = "My goal is to run 100 meters in 9.58 seconds and renew the world record!"; break;
			}
			break;

		// Fully translated block. The default English case, reached by any unlisted language,
		// returns a non-empty question.
		case GameData.KIDDING_TYPE.KIDDING_13:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "우주에서는 서서 잘까? 누워서 잘까? 궁금하지?";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "宇宙では立って眠るのかな？横になって寝るのかな？知りたいだろ？";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "在宇宙是站着睡觉呢？还是躺着睡觉呢？是不是很好奇啊？";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "太空人是躺著睡覺，還是抱膝睡覺？";	break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Os astronautas dormem deitados ou em pé?"; break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Les astronautes dorment-ils sur le dos ou sur leurs pieds\u00A0?"; break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Gli astronauti dormono sulla schiena o in piedi?"; break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Как спят космонавты: лежа на спине или стоя?"; break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Schlafen Astronauten auf dem Rücken oder im Stehen?"; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "¿Los astronautas duermen acostados o de pie?"; break;
			default:							text = "Do astronauts sleep on their backs or on their feet?"; break;
			}
			break;

		// Last block with full translations. From KIDDING_15 onward every block covers Korean
		// only.
		case GameData.KIDDING_TYPE.KIDDING_14:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "군인에게 불가능은 없다! 자, 어서 모든 미션을 끝내자!";	break;
			case LANGUAGE_TYPE.LANGUAGE_JAPANESE:	text = "軍人に不可能は無い！さあ、今すぐ全てのミッションを終えよう！";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: text = "军人没有做不到的！来，快点结束任务吧！";	break;
			case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:text = "軍人無所不能！來吧，一起完成所有的任務！";	break;
			case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:	text = "Nada é impossível para os soldados! Vamos lá, vamos cumprir todas as missões!"; break;
			case LANGUAGE_TYPE.LANGUAGE_FRENCH: text = "Rien n'est impossible pour un soldat\u00A0! Allez, terminons toutes les missions\u00A0!"; break;
			case LANGUAGE_TYPE.LANGUAGE_ITALIAN:	text = "Niente è impossibile per i soldati! Su, completiamo tutte le missioni!"; break;
			case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: text = "Для солдата нет ничего невозможного! Вставай, завершим все миссии!"; break;				
			case LANGUAGE_TYPE.LANGUAGE_GERMAN:	text = "Nichts ist für Soldaten unmöglich. Los, lass uns alle Missionen durchführen."; break;
			case LANGUAGE_TYPE.LANGUAGE_SPANISH: text = "¡Nada es imposible para los soldados! ¡Vamos, cumplamos todas las misiones!"; break;
			default:							text = "Nothing is impossible for soldiers! Come on, let's accomplish all the missions!"; break;
			}
			// Ends KIDDING_14. From here on, a non-Korean LanguageType produces an empty result
			// instead of an English fallback.
			break;	

		// Korean-only pattern, used from here through KIDDING_43. The inner switch has just the
		// Korean case and a default that sets string.Empty. Example: KIDDING_15 with
		// LANGUAGE_KOREAN returns the Korean line. The same type with LANGUAGE_FRENCH, or any
		// other language, returns "", so a caller that shows these lines outside Korean must
		// handle an empty result.
		case GameData.KIDDING_TYPE.KIDDING_15:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "자연에는 신비한 힘이 깃들어 있지…. 자연을 소중히 해야해...";	break;
			// Reassigning string.Empty repeats the value text already had from the top of the
			// method. The returned result is the same either way, and writing the default keeps
			// this inner switch in the same form as the others.
			default:	text = string.Empty;	break;
			}
			break;

		// Korean-only block, same rule as KIDDING_15: Korean gets the line, every other language
		// gets an empty string.
		case GameData.KIDDING_TYPE.KIDDING_16:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "삐~삐~삐~ 인간과 기계의 결합체가… 바로 사이보그입니다. 삐~";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Korean-only block. Its default also yields an empty string for any language other than
		// Korean.
		case GameData.KIDDING_TYPE.KIDDING_17:
			switch( LanguageType )
			{
			// Returned verbatim as typed. The digits in this literal are part of the display text,
			// and nothing in this method parses or converts them.
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "ASCII 105 110 102 105 110 105 116 101 115 116 97 105 114 115";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_18:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "모두는 하나를 위해, 하나는 모두를 위해!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Korean-only block, same shape as the ones around it. A non-Korean language always
		// produces "".
		case GameData.KIDDING_TYPE.KIDDING_19:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "사랑에 빠지게 만드는 황금 화살을 쏠까~ 사랑을 거부하게 만드는 납 화살을 쏠까~ 황금 화살? 납 화살?";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_20:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "울면 안돼~ 울면 안돼~ 산타 할아버지는 우는 아이에겐 선물을 안 주신대요~";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_21:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "죽은 자 반드시 부활 하리라! 나의 정신은 심장에 깃들어 있으리라!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_22:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "크아아~ 크륵 크륵 크르륵~";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_23:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "경지가 하늘에 닿으면 신과 같은 존재가 될 수 있다네. 허허허~";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Korean-only block. Longer literals like this one are returned whole; the method never
		// truncates or wraps them, so any length limit must be handled by whoever displays the
		// text.
		case GameData.KIDDING_TYPE.KIDDING_24:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "목욕을 하려고 이 땅에 내려왔다 날개 옷을 잃어버렸어요… 어쩔 수 없이 계단으로 올라가야 할 것 같아요… 흑흑..";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_25:
			switch( LanguageType )
			{
			// Numbers written inside Korean-only lines are plain text, like every other figure in
			// this method. They are never localized, because only Korean ever receives them.
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "콜로세움을 가득 채운 5만의 관중이여 환호하라!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_26:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "카포에리스타! 메스트리!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_27:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "한식, 중식, 일식, 양식 모든 요리가 가능하지~ 자넨 어떤 요리를 좋아하나?";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_28:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "다 같이~ 리듬에 맞춰~ 머리를 흔들어봐~ 헤드뱅잉!! 락앤롤!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_29:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "나는 약 650개의 모든 근육을 발달시켰어! 하하하~";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_30:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "해발 8,848m로 가장 높은 산인 에베레스트 산~ 기다려라! 내가 정복하러 간다!!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Korean-only block. The numbers in its literal are part of the sentence and take no part
		// in any calculation.
		case GameData.KIDDING_TYPE.KIDDING_31:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "가장 키가 큰 나무는 미국 레드우드 국립 공원에 있는 아메리카 삼나무로 높이가 무려 111m나 되지! 굉장하지?";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_32:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "기구보다 자연을 이용해서 키운 힘이 더 강하다!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_33:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "지휘자는 필요 없다고? 하지만 말이야… 곡을 어떻게 해석하고 표현하느냐에 따라 그 곡은 전혀 다른 곡이 된다네… 잘 들어보라고!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_34:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "나는… 히말라야의… 설인…. 예티…라고 하지… 무서워..하지 마…";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_35:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "자네 광부를 할 수 있겠나? 여자와 미성년자는 광부로 고용을 금할 만큼 굉장히 힘든 일이라네.";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_36:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "파라오는 태양 신이 선발한 존재랍니다. 태양 신 대리로 세상에 내려와 이집트를 통치한답니다.";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_37:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "불가능이란 누군가 정해놓은 한계가 아니야! 당신 마음의 두려움이 정해놓은 한계일 뿐!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_38:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "아이스하키는 캐나다의 국민 스포츠! 인기가 어마무시하지!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Korean-only block, same rule: Korean returns the line and any other language returns
		// string.Empty.
		case GameData.KIDDING_TYPE.KIDDING_39:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "극진 공수도의 창시자는 한국계 무술가 최영의 총재이다.";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_40:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "치지직! 금속에 고열을 가해 녹여 붙이는 용접 기술은 세계에서 인정받는 고급 기술이지. 그럼 나는 바빠서 이만.";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_41:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "플라톤은 신이 인간에게 내려준 선물 중 와인만큼 위대한 가치를 지닌 것이 없다.라고 했지. 하하하하";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		case GameData.KIDDING_TYPE.KIDDING_42:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "전군 전진! 우리에게 후퇴란 없다! 오로지 전진만이 있을 뿐이다!";	break;
			default:	text = string.Empty;	break;
			}
			break;	

		// Final Korean-only block. It follows the same two-case shape as every block since
		// KIDDING_15.
		case GameData.KIDDING_TYPE.KIDDING_43:
			switch( LanguageType )
			{
			case LANGUAGE_TYPE.LANGUAGE_KOREAN:	text = "바람과 함께 떠도는 몸이지만 내 운명은 내가 정한다!";	break;
			default:	text = string.Empty;	break;
			}
			// Ends the last case. Any KIDDING_TYPE value without a case here, such as one cast
			// from an integer outside the listed members, skips every block and leaves text as the
			// empty string set at the start.
			break;
		}

		// Single exit point. Every assignment above uses either a literal or string.Empty, and
		// text starts as string.Empty, so the value returned is never null. It is either the
		// chosen literal or an empty string.
		return text;
	}
}
