/*
 * Maps game identifiers to asset file names. Three lookups turn a GameData.CHAR_ID into the name
 * of that character's turn, move or speed effect, and a fourth turns a GameData.DUNGEON_LEVEL into
 * the name of a level-button icon. Callers reach the lookups through getInstance, which creates
 * one shared FileNameMgr on first use and returns that same object afterwards. Each character
 * lookup is a switch that assigns a literal of the form effect_<name>_<kind>, and any ID without a
 * case falls to a default literal, so these three always return a non-empty string. Only the
 * dungeon lookup reads outside state: it checks the current language from LanguageMgr and adds a
 * suffix for any language other than Korean. No lookup stores anything between calls, so calls can
 * come in any order and can be repeated.
 */
using UnityEngine;

/// <summary>
/// The class has no instance fields; its only state is the static reference to the shared instance,
/// so any two instances would return identical names for identical input. To add a character, add a
/// case to each character switch that should have its own asset. Leaving a case out is not a
/// compile error: that ID is silently routed to the switch's default name, so a missing asset shows
/// up as a fallback effect at run time rather than as a build failure.
/// </summary>
public class FileNameMgr
{
    /// <summary>
    /// 싱글톤 인스턴스
    /// </summary>
    static FileNameMgr _fileNameMgr = null;

    /// <summary>
    /// 인스턴스를 얻는다
    /// </summary>
    public static FileNameMgr getInstance()
    {
        // 인스턴스가 NULL이면 생성해서 얻는다
        if (_fileNameMgr == null)
        {
            // Creation happens only on a call that finds the field null. The constructor takes no
            // arguments and the class has nothing to set up, so creating it lazily costs only the
            // allocation itself.
            _fileNameMgr = new FileNameMgr();
        }
        // Every later call skips the body of the null check and returns the same reference. Two
        // getInstance calls therefore hand back the same object, and because the object holds no
        // data it makes no difference which caller got it first.
        return _fileNameMgr;
    }

    /// <summary>
    /// 캐릭터 ID를 주면 턴 효과의 파일명을 반환해주는 함수
    /// </summary>
    /// <param name="charID"> 캐릭터 ID </param>
    /// <returns>캐릭터의 턴 효과 파일명</returns>
    /// <remarks> 파일명은 effect_skeleton_turn 처럼 effect_캐릭터_turn의 형식이다. 캐릭터 부분만 변경하면 된다.</remarks>
    public string getCharTurnEffect(GameData.CHAR_ID charID)
    {
        // Starts empty only so the local has a definite value before the switch. Every label,
        // default included, assigns a literal, so this empty value can never reach the return
        // statement.
        string turnEffect = string.Empty;
        // C# matches the enum value against the labels directly, so the order of the cases below
        // has no effect on the result. The compiler rejects a second label for the same ID, which
        // keeps each ID to one file name in this method. Each case ends in break because C# does
        // not allow control to fall through from one non-empty case into the next. Removing a
        // break is a compile error, not a silent fall-through.
        switch (charID)
        {
            // Worked trace: getCharTurnEffect(GameData.CHAR_ID.CHAR_SKELETON) jumps to this label,
            // sets the local to effect_skeleton_turn, leaves the switch at break and returns that
            // string unchanged. No prefix or suffix is added after the switch, so the literal
            // written in a case is exactly what the caller receives.
            case GameData.CHAR_ID.CHAR_SKELETON:
                {
                    turnEffect = "effect_skeleton_turn";
                }
                break;

            // The general rule is that the file part is the enum member's name without its CHAR_
            // prefix, in lower case, followed by _turn; for example, CHAR_BUNNY gives bunny and
            // then effect_bunny_turn. Most cases follow this rule, but several further down do
            // not. The names therefore cannot be produced reliably by building strings from the
            // enum member, and the explicit table has to stay.
            case GameData.CHAR_ID.CHAR_BUNNY:
                {
                    turnEffect = "effect_bunny_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_BALLERINA:
                {
                    turnEffect = "effect_ballerina_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_KUNGFU:
                {
                    turnEffect = "effect_kungfu_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_PRINCESS:
                {
                    turnEffect = "effect_princess_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_HUNTER:
                {
                    turnEffect = "effect_hunter_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_CYBORG:
                {
                    turnEffect = "effect_cyborg_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_WITCH:
                {
                    turnEffect = "effect_witch_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_WOLFGIRL:
                {
                    turnEffect = "effect_wolfgirl_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_FOOTBALL:
                {
                    turnEffect = "effect_football_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUAYTHAI:
                {
                    turnEffect = "effect_muaythai_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_RHYTHMIC:
                {
                    turnEffect = "effect_rhythmic_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_KNIGHT:
                {
                    turnEffect = "effect_knight_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_ALIEN:
                {
                    turnEffect = "effect_alien_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_TROUBADO:
                {
                    turnEffect = "effect_troubado_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_TOMBOY:
                {
                    turnEffect = "effect_tomboy_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_CUPID:
                {
                    turnEffect = "effect_cupid_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_SORCERER:
                {
                    turnEffect = "effect_sorcerer_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_SPACECOP:
                {
                    turnEffect = "effect_spacecop_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_WIZARD:
                {
                    turnEffect = "effect_wizard_turn";
                }
                break;

            // CHAR_SWORDMAN and CHAR_SWORDSMEN, further down, are separate IDs with separate file
            // names, swordman and swordsmen. Because the spellings differ by only a few letters,
            // swapping the two labels would still compile but would load the other character's
            // asset for each of them.
            case GameData.CHAR_ID.CHAR_SWORDMAN:
                {
                    turnEffect = "effect_swordman_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_SANTA:
                {
                    turnEffect = "effect_santa_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_SURFER:
                {
                    turnEffect = "effect_surfer_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_VOLLEYBALL:
                {
                    turnEffect = "effect_volleyball_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_SECRETAGENT:
                {
                    turnEffect = "effect_secretagent_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
                {
                    turnEffect = "effect_frankenstein_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUMMY:
                {
                    turnEffect = "effect_mummy_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_ZOMBIE:
                {
                    turnEffect = "effect_zombie_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_BILLIONAIRE:
                {
                    turnEffect = "effect_billionaire_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_BGIRL:
                {
                    turnEffect = "effect_bgirl_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_GLADIATOR:
                {
                    turnEffect = "effect_gladiator_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_MADSCIENTIST:
                {
                    turnEffect = "effect_madscientist_turn";
                }
                break;

            case GameData.CHAR_ID.CHAR_HULA:
                {
                    turnEffect = "effect_hula_turn";
                }
                break;

		    case GameData.CHAR_ID.CHAR_FIREFIGHTER:
			    {
				    turnEffect = "effect_firefighter_turn";
			    }
			    break;

            case GameData.CHAR_ID.CHAR_CAPOEIRA:
                {
                    turnEffect = "effect_capoeira_turn";
                }
                break;

		    case GameData.CHAR_ID.CHAR_CHEF:
			    {
				    turnEffect = "effect_chef_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PAINTER:
			    {
				    turnEffect = "effect_painter_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ROCKER:
			    {
				    turnEffect = "effect_rocker_turn";
			    }
			    break;

            case GameData.CHAR_ID.CHAR_NURSE:
                {
                    turnEffect = "effect_nurse_turn";
                }
                break;

		    case GameData.CHAR_ID.CHAR_BODYBUILDER:
			    {
				    turnEffect = "effect_bodybuilder_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_YOGA:
			    {
				    turnEffect = "effect_yoga_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_RACINGDRIVER:
			    {
				    turnEffect = "effect_racingdriver_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_VIKING:
			    {
				    turnEffect = "effect_viking_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATING:
			    {
				    turnEffect = "effect_skating_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MOUNTAINEER:
			    {
				    turnEffect = "effect_mountaineer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_LUMBERJACK:
			    {
				    turnEffect = "effect_lumberjack_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_STEWARDESS:
			    {
				    turnEffect = "effect_stewardess_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WRESTLERS:
			    {
				    turnEffect = "effect_wrestlers_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ANIMAL:
			    {
				    turnEffect = "effect_animal_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CONDUCTING:
			    {
				    turnEffect = "effect_conducting_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SNOWMAN:
			    {
				    turnEffect = "effect_snowman_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MINER:
			    {
				    turnEffect = "effect_miner_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ESKIMO:
			    {
				    turnEffect = "effect_eskimo_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KENDO:
			    {
				    turnEffect = "effect_kendo_turn";
			    }
			    break;

		    // This is an exception to the name rule: CHAR_IDOL maps to effect_teenidol_turn, not
		    // effect_idol_turn. The move and speed lookups use the same teenidol spelling, so all
		    // three names for this character agree, and any renamed asset has to be changed in all
		    // three places.
		    case GameData.CHAR_ID.CHAR_IDOL:
			    {
				    turnEffect = "effect_teenidol_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PHARAOH:
			    {
				    turnEffect = "effect_pharaoh_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
			    {
				    turnEffect = "effect_mischievousboy_turn";
			    }
			    break;

		    // This is another exception: CHAR_WEIGHTLIFTING yields weightliftingplayer, which adds
		    // a player ending that the enum member does not have. The move and speed lookups use
		    // the same longer form, so deriving the name from the member would give
		    // effect_weightlifting_turn, a name none of these lookups produce.
		    case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
			    {
				    turnEffect = "effect_weightliftingplayer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SAILOR:
			    {
				    turnEffect = "effect_sailor_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DEVIL:
			    {
				    turnEffect = "effect_devil_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
			    {
				    turnEffect = "effect_primitiveman_turn";
			    }
			    break;

		    // This follows the same pattern as weightlifting: CHAR_ICEHOCKEY becomes
		    // icehockeyplayer in the file name, giving effect_icehockeyplayer_turn. The other two
		    // character lookups carry the same player ending for this ID.
		    case GameData.CHAR_ID.CHAR_ICEHOCKEY:
			    {
				    turnEffect = "effect_icehockeyplayer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KARATE:
			    {
				    turnEffect = "effect_karate_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GUANYU:
			    {
				    turnEffect = "effect_guanyu_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ZHANGFEI:
			    {
				    turnEffect = "effect_zhangfei_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DIAOCHAN:
			    {
				    turnEffect = "effect_diaochan_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_XIAN:
			    {
				    turnEffect = "effect_xian_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
			    {
				    turnEffect = "effect_chinesefairy_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HERMES:
			    {
				    turnEffect = "effect_hermes_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ATHENA:
			    {
				    turnEffect = "effect_athena_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HADES:
			    {
				    turnEffect = "effect_hades_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_POSEIDON:
			    {
				    turnEffect = "effect_poseidon_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GRIMREAPER:
			    {
				    turnEffect = "effect_grimreaper_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GHOST:
			    {
				    turnEffect = "effect_ghost_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PUPPET:
			    {
				    turnEffect = "effect_puppet_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PROGAMER:
			    {
				    turnEffect = "effect_progamer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SOLARDEITY:
			    {
				    turnEffect = "effect_solardeity_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WELDER:
			    {
				    turnEffect = "effect_welder_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEREWOLF:
			    {
				    turnEffect = "effect_werewolf_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INVISIBLE:
			    {
				    turnEffect = "effect_invisible_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEATHERMASTER:
			    {
				    turnEffect = "effect_weathermaster_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PSYCHOKINESIS:
			    {
				    turnEffect = "effect_psychokinesis_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_OFFICER:
			    {
				    turnEffect = "effect_officer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WINEMAKER:
			    {
				    turnEffect = "effect_winemaker_turn";
			    }
			    break;

		    // In this switch CHAR_SWORDSMEN sits before CHAR_ARCHER, while in the move and speed
		    // switches it comes after CHAR_SWIMMER. Since case order does not matter, all three
		    // lookups still agree on swordsmen for this ID.
		    case GameData.CHAR_ID.CHAR_SWORDSMEN:
			    {
				    turnEffect = "effect_swordsmen_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ARCHER:
			    {
				    turnEffect = "effect_archer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GYMNAST:
			    {
				    turnEffect = "effect_gymnast_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SWIMMER:
			    {
				    turnEffect = "effect_swimmer_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MEDUSA:
			    {
				    turnEffect = "effect_medusa_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CENTAUR:
			    {
				    turnEffect = "effect_centaur_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ENT:
			    {
				    turnEffect = "effect_ent_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SUNWUKONG:
			    {
				    turnEffect = "effect_sunwukong_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ASSASSIN:
			    {
				    turnEffect = "effect_assassin_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
			    {
				    turnEffect = "effect_mermaidprince_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
			    {
				    turnEffect = "effect_marathonrunner_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_EXORCIST:
			    {
				    turnEffect = "effect_exorcist_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MONK:
			    {
				    turnEffect = "effect_monk_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATEBOARDER:
			    {
				    turnEffect = "effect_skateboarder_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CYCLIST:
			    {
				    turnEffect = "effect_cyclist_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INLINE:
			    {
				    turnEffect = "effect_inline_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MECHANICAL:
			    {
				    turnEffect = "effect_mechanical_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_FORTUNETELLER:
			    {
				    turnEffect = "effect_fortuneteller_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_JOUSTER:
			    {
				    turnEffect = "effect_jouster_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BASKETBALL:
			    {
				    turnEffect = "effect_basketball_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PILOT:
			    {
				    turnEffect = "effect_pilot_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BLACKSMITH:
			    {
				    turnEffect = "effect_blacksmith_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SCULPTOR:
			    {
				    turnEffect = "effect_sculptor_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DRAGONRIDER:
			    {
				    turnEffect = "effect_dragonrider_turn";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MAGICALGIRL:
			    {
				    turnEffect = "effect_magicalgirl_turn";
			    }
			    break;

		    // CHAR_RANDOMCHARACTER has its own asset here instead of relying on the default. If
		    // this case were removed, the ID would silently switch to effect_full_turn, the same
		    // effect that every unlisted character gets.
		    case GameData.CHAR_ID.CHAR_RANDOMCHARACTER:
			    {
				    turnEffect = "effect_randomcharacter_turn";
			    }
			    break;

			case GameData.CHAR_ID.CHAR_BUTLER:
				{
					turnEffect = "effect_butler_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SEABEDEXPLORER:
				{
					turnEffect = "effect_seabedexplorer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SOCCER:
				{
					turnEffect = "effect_soccer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_HAIRDRESSER:
				{
					turnEffect = "effect_hairdresser_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FISHERMAN:
				{
					turnEffect = "effect_fisherman_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FENCER:
				{
					turnEffect = "effect_fencer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ADMIRAL:
				{
					turnEffect = "effect_admiral_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEMENTALIST:
				{
					turnEffect = "effect_elementalist_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MECHANIC:
				{
					turnEffect = "effect_mechanic_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ICEQUEEN:
				{
					turnEffect = "effect_icequeen_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MODEL:
				{
					turnEffect = "effect_model_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKIER:
				{
					turnEffect = "effect_skier_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FIGHTER:
				{
					turnEffect = "effect_fighter_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_JUGGLER:
				{
					turnEffect = "effect_juggler_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SUMO:
				{
					turnEffect = "effect_sumo_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_GARDNER:
				{
					turnEffect = "effect_gardner_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOKKAEBI:
				{
					turnEffect = "effect_dokkaebi_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATGIRL:
				{
					turnEffect = "effect_catgirl_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLORIST:
				{
					turnEffect = "effect_florist_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATCHER:
				{
					turnEffect = "effect_catcher_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_GROOM:
				{
					turnEffect = "effect_groom_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BRIDE:
				{
					turnEffect = "effect_bride_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ORC:
				{
					turnEffect = "effect_orc_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_TROLL:
				{
					turnEffect = "effect_troll_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FAIRY:
				{
					turnEffect = "effect_fairy_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_KID:
				{
					turnEffect = "effect_kid_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_TINWOODMAN:
				{
					turnEffect = "effect_tinwoodman_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOROTHY:
				{
					turnEffect = "effect_dorothy_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_COWARDLYLION:
				{
					turnEffect = "effect_cowardlylion_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_HOLMES:
				{
					turnEffect = "effect_holmes_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_LESTRADE:
				{
					turnEffect = "effect_lestrade_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_CLIENT:
				{
					turnEffect = "effect_client_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_REDDRAGON:
				{
					turnEffect = "effect_reddragon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLUEDRAGON:
				{
					turnEffect = "effect_bluedragon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FALLENANGEL:
				{
					turnEffect = "effect_fallenangel_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_GOLFER:
				{
					turnEffect = "effect_golfer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_CADDY:
				{
					turnEffect = "effect_caddy_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOUNTAINDRAGON:
				{
					turnEffect = "effect_mountaindragon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKELETONKING:
				{
					turnEffect = "effect_skeletonking_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SPHINX:
				{
					turnEffect = "effect_sphinx_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOAI:
				{
					turnEffect = "effect_moai_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_JESTER:
				{
					turnEffect = "effect_jester_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLOWERDRAGON:
				{
					turnEffect = "effect_flowerdragon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ASTAROTH:
				{
					turnEffect = "effect_astaroth_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEVILKING:
				{
					turnEffect = "effect_devilking_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ABADDON:
				{
					turnEffect = "effect_abaddon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ROLYPOLYTOY:
				{
					turnEffect = "effect_rolypolytoy_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MATRYOSHKA:
				{
					turnEffect = "effect_matryoshka_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BOYHERO:
				{
					turnEffect = "effect_boyhero_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLEPRINCE:
				{
					turnEffect = "effect_littleprince_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SAMULNORI:
				{
					turnEffect = "effect_samulnori_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BALLOON:
				{
					turnEffect = "effect_balloon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PRIEST:
				{
					turnEffect = "effect_priest_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_NECROMANCER:
				{
					turnEffect = "effect_necromancer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MADWARRIOR:
				{
					turnEffect = "effect_madwarrior_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCESS:
				{
					turnEffect = "effect_persiaprincess_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCE:
				{
					turnEffect = "effect_persiaprince_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ZHUGELIANG:
				{
					turnEffect = "effect_zhugeliang_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PANGTONG:
				{
					turnEffect = "effect_pangtong_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_SIMAYI:
				{
					turnEffect = "effect_simayi_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLACKDRAGON:
				{
					turnEffect = "effect_blackdragon_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BATTLESUITGIRL:
				{
					turnEffect = "effect_battlesuitgirl_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PAPARAZZI:
				{
					turnEffect = "effect_paparazzi_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_HITTER:
				{
					turnEffect = "effect_hitter_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_PITCHER:
				{
					turnEffect = "effect_pitcher_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_GUARD:
				{
					turnEffect = "effect_guard_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FARMER:
				{
					turnEffect = "effect_farmer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_INSECTCOLLECTOR:
				{
					turnEffect = "effect_insectcollector_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABY:
				{
					turnEffect = "effect_baby_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEVATORGIRL:
				{
					turnEffect = "effect_elevatorgirl_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_KING:
				{
					turnEffect = "effect_king_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_ANNOUNCER:
				{
					turnEffect = "effect_announcer_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_FASTFOOD:
				{
					turnEffect = "effect_fastfood_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_DRUID:
				{
					turnEffect = "effect_druid_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_WEATHERCASTER:
				{
					turnEffect = "effect_weathercaster_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_MERCHANT:
				{
					turnEffect = "effect_merchant_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_TABLETENNIS:
				{
					turnEffect = "effect_tabletennis_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_EMPEROR:
				{
					turnEffect = "effect_emperor_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRIBECHIEF:
				{
					turnEffect = "effect_tribechief_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_POSTMAN:
				{
					turnEffect = "effect_postman_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_NEWSPAPER:
				{
					turnEffect = "effect_newspaper_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_COUNSELOR:
				{
					turnEffect = "effect_counselor_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABYSITTER:
				{
					turnEffect = "effect_babysitter_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
				{
					turnEffect = "effect_littlesnowman_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRUMPETER:
				{
					turnEffect = "effect_trumpeter_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_VIOLINIST:
				{
					turnEffect = "effect_violinist_turn";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEATHKNIGHT:
				{
					turnEffect = "effect_deathknight_turn";
				}
				break;

			// The enum member is spelled CHAR_REVIVEALGEL, while the file part is revivalangel, so
			// here the file name is not derived from the member name. A text search for only one
			// of the two spellings finds only half of this mapping; the move and speed lookups
			// pair the same two spellings.
			case GameData.CHAR_ID.CHAR_REVIVEALGEL:
				{
					turnEffect = "effect_revivalangel_turn";
				}
				break;
			// Any ID without a label above lands here. This includes IDs that only the speed
			// lookup handles: CHAR_NUTCRACKER, CHAR_TAEKWONDO, CHAR_SPACE, CHAR_SPECIAL,
			// CHAR_MAGICIAN, CHAR_RUNNER and CHAR_ELF. An integer cast to CHAR_ID that matches no
			// declared member also ends up here. As a result, the method returns a name for every
			// possible input and never throws on an unexpected value.
			default:
                {
                    // The fallback name has no character part, so every unlisted character shares
                    // one turn effect. The move lookup's fallback uses the same full wording,
                    // while the speed lookup's fallback uses base instead.
                    turnEffect = "effect_full_turn";
                }
                break;
        }
        // The result is always one of the literals above, never null or empty, so callers do not
        // need a null check on it. This method does not check that an asset with that name exists;
        // it only chooses the string.
        return turnEffect;
    }

    /// <summary>
    /// 던전 레벨을 파일명으로 변환해 주는 함수
    /// </summary>
    public string getDungeonLevel(GameData.DUNGEON_LEVEL dungeonLevel)
    {
        // Starts empty, and unlike the character lookups this switch has no default label. A value
        // outside the five listed levels therefore leaves the name empty. The language step below
        // still runs, so in Korean the result is an empty string and in any other language it is
        // just _en.
        string levelIconName = string.Empty;
        // Maps each level to its button icon before any language handling. The five cases cover
        // VERYEASY through VERYHARD, and each ends in break because C# forbids falling through
        // from one non-empty case into the next.
        switch( dungeonLevel )
        {
            // Worked trace: in Korean, VERYEASY gives ui_dungeon_levelbutton_veryeasy and is
            // returned unchanged. In any other language the same level gives
            // ui_dungeon_levelbutton_veryeasy_en, because the suffix is added after the switch.
            case GameData.DUNGEON_LEVEL.VERYEASY:
            {
                levelIconName = "ui_dungeon_levelbutton_veryeasy";
            }
            break;
            case GameData.DUNGEON_LEVEL.EASY:
            {
                levelIconName = "ui_dungeon_levelbutton_easy";
            }
            break;
            // NORMAL follows the plain rule of prefix plus the lower-case level name, so its two
            // possible results are ui_dungeon_levelbutton_normal and
            // ui_dungeon_levelbutton_normal_en.
            case GameData.DUNGEON_LEVEL.NORMAL:
            {
                levelIconName = "ui_dungeon_levelbutton_normal";
            }
            break;
            case GameData.DUNGEON_LEVEL.HARD:
            {
                levelIconName = "ui_dungeon_levelbutton_hard";
            }
            break;
            case GameData.DUNGEON_LEVEL.VERYHARD:
            {
                // VERYHARD is the one level whose file part differs from its enum member: it loads
                // the hell icon. Renaming the asset to match the member would mean changing this
                // literal as well, or the icon would no longer be found.
                levelIconName = "ui_dungeon_levelbutton_hell";
            }
            break;
        }
		// The language is read on every call rather than stored, so the icon name follows whatever
		// LanguageMgr reports at the moment of the call. If a caller keeps a name computed before
		// a language change, it keeps the old suffix. Every language other than Korean shares the
		// single _en form, so each level needs exactly two assets: a plain one for Korean and an
		// _en one for everything else.
		if(LanguageMgr.Instance.LanguageType != LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
			// Because the suffix is appended after the switch, it applies to whichever level
			// matched. For example, HARD outside Korean becomes ui_dungeon_levelbutton_hard_en.
			// The name without the suffix is therefore the one used for Korean.
			levelIconName += "_en";
		}
        // The five matched levels in two language forms give ten possible names. The only other
        // results are the empty string or a bare _en, which come from a level no case matched.
        return levelIconName;
    }

    /// <summary>
    /// 캐릭터 ID를 주면 이동 효과의 파일명을 반환해주는 함수
    /// </summary>
    /// <param name="charID"> 캐릭터 ID </param>
    /// <returns>캐릭터의 이동 효과 파일명</returns>
    /// <remarks> 파일명은 effect_skeleton_move 처럼 effect_캐릭터_move의 형식이다. 캐릭터 부분만 변경하면 된다.</remarks>
    public string getCharMoveEffect(GameData.CHAR_ID charID)
    {
        // The empty initial value exists only to give the local a definite value. The default
        // label below ensures a real name is always assigned before the method returns.
        string moveEffect = string.Empty;
        // Uses the same ID-to-name rule and the same exceptions as the turn lookup, only with a
        // _move ending. Adding a character therefore usually means adding a matching case to both
        // switches. The compiler does not check that the two stay in step, and a case missing here
        // just produces the move fallback.
        switch (charID)
        {
            // Worked trace: CHAR_SKELETON gives effect_skeleton_move. For the same ID the turn
            // lookup gives effect_skeleton_turn, so the two names differ only in their last part.
            case GameData.CHAR_ID.CHAR_SKELETON:
                {
                    moveEffect = "effect_skeleton_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_BUNNY:
                {
                    moveEffect = "effect_bunny_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_BALLERINA:
                {
                    moveEffect = "effect_ballerina_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_KUNGFU:
                {
                    moveEffect = "effect_kungfu_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_PRINCESS:
                {
                    moveEffect = "effect_princess_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_HUNTER:
                {
                    moveEffect = "effect_hunter_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_CYBORG:
                {
                    moveEffect = "effect_cyborg_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_WITCH:
                {
                    moveEffect = "effect_witch_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_WOLFGIRL:
                {
                    moveEffect = "effect_wolfgirl_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_FOOTBALL:
                {
                    moveEffect = "effect_football_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUAYTHAI:
                {
                    moveEffect = "effect_muaythai_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_RHYTHMIC:
                {
                    moveEffect = "effect_rhythmic_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_KNIGHT:
                {
                    moveEffect = "effect_knight_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_ALIEN:
                {
                    moveEffect = "effect_alien_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_TROUBADO:
                {
                    moveEffect = "effect_troubado_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_TOMBOY:
                {
                    moveEffect = "effect_tomboy_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_CUPID:
                {
                    moveEffect = "effect_cupid_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_SORCERER:
                {
                    moveEffect = "effect_sorcerer_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_SPACECOP:
                {
                    moveEffect = "effect_spacecop_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_WIZARD:
                {
                    moveEffect = "effect_wizard_move";
                }
                break;

            // CHAR_SWORDMAN gives effect_swordman_move, and CHAR_SWORDSMEN further down gives
            // effect_swordsmen_move. The two IDs differ by only a few letters, so if their labels
            // were mixed up the compiler would not catch it.
            case GameData.CHAR_ID.CHAR_SWORDMAN:
                {
                    moveEffect = "effect_swordman_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_SANTA:
                {
                    moveEffect = "effect_santa_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_SURFER:
                {
                    moveEffect = "effect_surfer_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_VOLLEYBALL:
                {
                    moveEffect = "effect_volleyball_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_SECRETAGENT:
                {
                    moveEffect = "effect_secretagent_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
                {
                    moveEffect = "effect_frankenstein_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUMMY:
                {
                    moveEffect = "effect_mummy_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_ZOMBIE:
                {
                    moveEffect = "effect_zombie_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_BILLIONAIRE:
                {
                    moveEffect = "effect_billionaire_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_BGIRL:
                {
                    moveEffect = "effect_bgirl_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_GLADIATOR:
                {
                    moveEffect = "effect_gladiator_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_MADSCIENTIST:
                {
                    moveEffect = "effect_madscientist_move";
                }
                break;

            case GameData.CHAR_ID.CHAR_HULA:
                {
                    moveEffect = "effect_hula_move";
                }
                break;

		    case GameData.CHAR_ID.CHAR_FIREFIGHTER:
			    {
				    moveEffect = "effect_firefighter_move";
			    }
			    break;

            case GameData.CHAR_ID.CHAR_CAPOEIRA:
                {
                    moveEffect = "effect_capoeira_move";
                }
                break;

		    case GameData.CHAR_ID.CHAR_CHEF:
			    {
				    moveEffect = "effect_chef_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PAINTER:
			    {
				    moveEffect = "effect_painter_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ROCKER:
			    {
				    moveEffect = "effect_rocker_move";
			    }
			    break;

            case GameData.CHAR_ID.CHAR_NURSE:
                {
                    moveEffect = "effect_nurse_move";
                }
                break;

		    case GameData.CHAR_ID.CHAR_BODYBUILDER:
			    {
				    moveEffect = "effect_bodybuilder_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_YOGA:
			    {
				    moveEffect = "effect_yoga_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_RACINGDRIVER:
			    {
				    moveEffect = "effect_racingdriver_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_VIKING:
			    {
				    moveEffect = "effect_viking_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATING:
			    {
				    moveEffect = "effect_skating_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MOUNTAINEER:
			    {
				    moveEffect = "effect_mountaineer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_LUMBERJACK:
			    {
				    moveEffect = "effect_lumberjack_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_STEWARDESS:
			    {
				    moveEffect = "effect_stewardess_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WRESTLERS:
			    {
				    moveEffect = "effect_wrestlers_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ANIMAL:
			    {
				    moveEffect = "effect_animal_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CONDUCTING:
			    {
				    moveEffect = "effect_conducting_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SNOWMAN:
			    {
				    moveEffect = "effect_snowman_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MINER:
			    {
				    moveEffect = "effect_miner_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ESKIMO:
			    {
				    moveEffect = "effect_eskimo_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KENDO:
			    {
				    moveEffect = "effect_kendo_move";
			    }
			    break;

		    // As in the turn lookup, CHAR_IDOL uses teenidol and gives effect_teenidol_move.
		    // Building the name from the enum member would instead produce effect_idol_move.
		    case GameData.CHAR_ID.CHAR_IDOL:
			    {
				    moveEffect = "effect_teenidol_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PHARAOH:
			    {
				    moveEffect = "effect_pharaoh_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
			    {
				    moveEffect = "effect_mischievousboy_move";
			    }
			    break;

		    // CHAR_WEIGHTLIFTING again maps to weightliftingplayer, giving
		    // effect_weightliftingplayer_move; the player ending is not present in the enum
		    // member.
		    case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
			    {
				    moveEffect = "effect_weightliftingplayer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SAILOR:
			    {
				    moveEffect = "effect_sailor_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DEVIL:
			    {
				    moveEffect = "effect_devil_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
			    {
				    moveEffect = "effect_primitiveman_move";
			    }
			    break;

		    // CHAR_ICEHOCKEY maps to icehockeyplayer, giving effect_icehockeyplayer_move, which
		    // matches the turn and speed forms for this ID.
		    case GameData.CHAR_ID.CHAR_ICEHOCKEY:
			    {
				    moveEffect = "effect_icehockeyplayer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KARATE:
			    {
				    moveEffect = "effect_karate_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GUANYU:
			    {
				    moveEffect = "effect_guanyu_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ZHANGFEI:
			    {
				    moveEffect = "effect_zhangfei_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DIAOCHAN:
			    {
				    moveEffect = "effect_diaochan_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_XIAN:
			    {
				    moveEffect = "effect_xian_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
			    {
				    moveEffect = "effect_chinesefairy_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HERMES:
			    {
				    moveEffect = "effect_hermes_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ATHENA:
			    {
				    moveEffect = "effect_athena_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HADES:
			    {
				    moveEffect = "effect_hades_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_POSEIDON:
			    {
				    moveEffect = "effect_poseidon_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GRIMREAPER:
			    {
				    moveEffect = "effect_grimreaper_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GHOST:
			    {
				    moveEffect = "effect_ghost_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PUPPET:
			    {
				    moveEffect = "effect_puppet_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PROGAMER:
			    {
				    moveEffect = "effect_progamer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SOLARDEITY:
			    {
				    moveEffect = "effect_solardeity_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WELDER:
			    {
				    moveEffect = "effect_welder_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEREWOLF:
			    {
				    moveEffect = "effect_werewolf_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INVISIBLE:
			    {
				    moveEffect = "effect_invisible_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEATHERMASTER:
			    {
				    moveEffect = "effect_weathermaster_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PSYCHOKINESIS:
			    {
				    moveEffect = "effect_psychokinesis_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_OFFICER:
			    {
				    moveEffect = "effect_officer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WINEMAKER:
			    {
				    moveEffect = "effect_winemaker_move";
			    }
			    break;

		    // In this switch CHAR_ARCHER, CHAR_GYMNAST and CHAR_SWIMMER come before
		    // CHAR_SWORDSMEN, while the turn switch lists CHAR_SWORDSMEN first. The order change
		    // has no effect on which name each ID receives.
		    case GameData.CHAR_ID.CHAR_ARCHER:
			    {
				    moveEffect = "effect_archer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GYMNAST:
			    {
				    moveEffect = "effect_gymnast_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SWIMMER:
			    {
				    moveEffect = "effect_swimmer_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SWORDSMEN:
			    {
				    moveEffect = "effect_swordsmen_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MEDUSA:
			    {
				    moveEffect = "effect_medusa_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CENTAUR:
			    {
				    moveEffect = "effect_centaur_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ENT:
			    {
				    moveEffect = "effect_ent_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SUNWUKONG:
			    {
				    moveEffect = "effect_sunwukong_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ASSASSIN:
			    {
				    moveEffect = "effect_assassin_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
			    {
				    moveEffect = "effect_mermaidprince_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
			    {
				    moveEffect = "effect_marathonrunner_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_EXORCIST:
			    {
				    moveEffect = "effect_exorcist_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MONK:
			    {
				    moveEffect = "effect_monk_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATEBOARDER:
			    {
				    moveEffect = "effect_skateboarder_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CYCLIST:
			    {
				    moveEffect = "effect_cyclist_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INLINE:
			    {
				    moveEffect = "effect_inline_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MECHANICAL:
			    {
				    moveEffect = "effect_mechanical_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_FORTUNETELLER:
			    {
				    moveEffect = "effect_fortuneteller_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_JOUSTER:
			    {
				    moveEffect = "effect_jouster_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BASKETBALL:
			    {
				    moveEffect = "effect_basketball_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PILOT:
			    {
				    moveEffect = "effect_pilot_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BLACKSMITH:
			    {
				    moveEffect = "effect_blacksmith_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SCULPTOR:
			    {
				    moveEffect = "effect_sculptor_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DRAGONRIDER:
			    {
				    moveEffect = "effect_dragonrider_move";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MAGICALGIRL:
			    {
				    moveEffect = "effect_magicalgirl_move";
			    }
			    break;

		    // CHAR_RANDOMCHARACTER has a dedicated move asset here as well, so it does not share
		    // the effect_full_move fallback with unlisted characters.
		    case GameData.CHAR_ID.CHAR_RANDOMCHARACTER:
			    {
				    moveEffect = "effect_randomcharacter_move";
			    }
			    break;

			case GameData.CHAR_ID.CHAR_BUTLER:
				{
					moveEffect = "effect_butler_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SEABEDEXPLORER:
				{
					moveEffect = "effect_seabedexplorer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SOCCER:
				{
					moveEffect = "effect_soccer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_HAIRDRESSER:
				{
					moveEffect = "effect_hairdresser_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FISHERMAN:
				{
					moveEffect = "effect_fisherman_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FENCER:
				{
					moveEffect = "effect_fencer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ADMIRAL:
				{
					moveEffect = "effect_admiral_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEMENTALIST:
				{
					moveEffect = "effect_elementalist_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MECHANIC:
				{
					moveEffect = "effect_mechanic_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ICEQUEEN:
				{
					moveEffect = "effect_icequeen_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MODEL:
				{
					moveEffect = "effect_model_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKIER:
				{
					moveEffect = "effect_skier_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FIGHTER:
				{
					moveEffect = "effect_fighter_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_JUGGLER:
				{
					moveEffect = "effect_juggler_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SUMO:
				{
					moveEffect = "effect_sumo_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_GARDNER:
				{
					moveEffect = "effect_gardner_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOKKAEBI:
				{
					moveEffect = "effect_dokkaebi_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATGIRL:
				{
					moveEffect = "effect_catgirl_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLORIST:
				{
					moveEffect = "effect_florist_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATCHER:
				{
					moveEffect = "effect_catcher_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_GROOM:
				{
					moveEffect = "effect_groom_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BRIDE:
				{
					moveEffect = "effect_bride_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ORC:
				{
					moveEffect = "effect_orc_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_TROLL:
				{
					moveEffect = "effect_troll_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FAIRY:
				{
					moveEffect = "effect_fairy_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_KID:
				{
					moveEffect = "effect_kid_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_TINWOODMAN:
				{
					moveEffect = "effect_tinwoodman_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOROTHY:
				{
					moveEffect = "effect_dorothy_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_COWARDLYLION:
				{
					moveEffect = "effect_cowardlylion_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_HOLMES:
				{
					moveEffect = "effect_holmes_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_LESTRADE:
				{
					moveEffect = "effect_lestrade_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_CLIENT:
				{
					moveEffect = "effect_client_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_REDDRAGON:
				{
					moveEffect = "effect_reddragon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLUEDRAGON:
				{
					moveEffect = "effect_bluedragon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FALLENANGEL:
				{
					moveEffect = "effect_fallenangel_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_GOLFER:
				{
					moveEffect = "effect_golfer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_CADDY:
				{
					moveEffect = "effect_caddy_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOUNTAINDRAGON:
				{
					moveEffect = "effect_mountaindragon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKELETONKING:
				{
					moveEffect = "effect_skeletonking_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SPHINX:
				{
					moveEffect = "effect_sphinx_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOAI:
				{
					moveEffect = "effect_moai_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_JESTER:
				{
					moveEffect = "effect_jester_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLOWERDRAGON:
				{
					moveEffect = "effect_flowerdragon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ASTAROTH:
				{
					moveEffect = "effect_astaroth_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEVILKING:
				{
					moveEffect = "effect_devilking_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ABADDON:
				{
					moveEffect = "effect_abaddon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ROLYPOLYTOY:
				{
					moveEffect = "effect_rolypolytoy_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MATRYOSHKA:
				{
					moveEffect = "effect_matryoshka_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BOYHERO:
				{
					moveEffect = "effect_boyhero_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLEPRINCE:
				{
					moveEffect = "effect_littleprince_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SAMULNORI:
				{
					moveEffect = "effect_samulnori_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BALLOON:
				{
					moveEffect = "effect_balloon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PRIEST:
				{
					moveEffect = "effect_priest_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_NECROMANCER:
				{
					moveEffect = "effect_necromancer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MADWARRIOR:
				{
					moveEffect = "effect_madwarrior_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCESS:
				{
					moveEffect = "effect_persiaprincess_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCE:
				{
					moveEffect = "effect_persiaprince_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ZHUGELIANG:
				{
					moveEffect = "effect_zhugeliang_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PANGTONG:
				{
					moveEffect = "effect_pangtong_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_SIMAYI:
				{
					moveEffect = "effect_simayi_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLACKDRAGON:
				{
					moveEffect = "effect_blackdragon_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BATTLESUITGIRL:
				{
					moveEffect = "effect_battlesuitgirl_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PAPARAZZI:
				{
					moveEffect = "effect_paparazzi_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_HITTER:
				{
					moveEffect = "effect_hitter_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_PITCHER:
				{
					moveEffect = "effect_pitcher_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_GUARD:
				{
					moveEffect = "effect_guard_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FARMER:
				{
					moveEffect = "effect_farmer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_INSECTCOLLECTOR:
				{
					moveEffect = "effect_insectcollector_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABY:
				{
					moveEffect = "effect_baby_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEVATORGIRL:
				{
					moveEffect = "effect_elevatorgirl_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_KING:
				{
					moveEffect = "effect_king_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_ANNOUNCER:
				{
					moveEffect = "effect_announcer_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_FASTFOOD:
				{
					moveEffect = "effect_fastfood_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_DRUID:
				{
					moveEffect = "effect_druid_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_WEATHERCASTER:
				{
					moveEffect = "effect_weathercaster_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_MERCHANT:
				{
					moveEffect = "effect_merchant_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_TABLETENNIS:
				{
					moveEffect = "effect_tabletennis_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_EMPEROR:
				{
					moveEffect = "effect_emperor_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRIBECHIEF:
				{
					moveEffect = "effect_tribechief_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_POSTMAN:
				{
					moveEffect = "effect_postman_move";
				}
				break;
			case GameData.CHAR_ID.CHAR_NEWSPAPER:
				{
					moveEffect = "effect_newspaper_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_COUNSELOR:
				{
					moveEffect = "effect_counselor_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABYSITTER:
				{
					moveEffect = "effect_babysitter_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
				{
					moveEffect = "effect_littlesnowman_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRUMPETER:
				{
					moveEffect = "effect_trumpeter_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_VIOLINIST:
				{
					moveEffect = "effect_violinist_move";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEATHKNIGHT:
				{
					moveEffect = "effect_deathknight_move";
				}
				break;

			// This has the same spelling split as the turn lookup: the member CHAR_REVIVEALGEL
			// maps to the file part revivalangel, giving effect_revivalangel_move.
			case GameData.CHAR_ID.CHAR_REVIVEALGEL:
				{
					moveEffect = "effect_revivalangel_move";
				}
				break;
			// Any ID without a label above falls here, including the speed-only IDs such as
			// CHAR_NUTCRACKER and any integer value outside the declared members. All of them
			// share effect_full_move, so one asset serves every character without its own move
			// effect.
			default:
                {
                    moveEffect = "effect_full_move";
                }
                break;
        }
        // The result is always one of the literals above. Nothing is added after the switch, so
        // the name depends only on charID and not on language or any stored state.
        return moveEffect;
    }

    /// <summary>
    /// 캐릭터 ID를 주면 속도 업 효과의 파일명을 반환해주는 함수
    /// </summary>
    /// <param name="charID"> 캐릭터 ID </param>
    /// <returns>캐릭터의 속도 업 효과 파일명</returns>
    /// <remarks> 파일명은 effect_skeleton_speed 처럼 effect_캐릭터_speed의 형식이다. 캐릭터 부분만 변경하면 된다.</remarks>
    public string getCharSppedEffect(GameData.CHAR_ID charID)
    {
        // The local holds the speed effect name. As in the other lookups, it starts empty only
        // until the switch assigns it, and the default label ensures it is always replaced.
        string moveEffect = string.Empty;
        // This switch adds IDs that have no case in the turn or move lookups, such as
        // CHAR_NUTCRACKER and CHAR_ELF. Such a character gets its own speed effect but falls back
        // to effect_full_turn and effect_full_move in the other two lookups. Case order here also
        // has no effect on the result.
        switch (charID)
        {
            // CHAR_NUTCRACKER has a case only in this lookup. Asking the turn or move lookup for
            // it returns effect_full_turn or effect_full_move instead.
            case GameData.CHAR_ID.CHAR_NUTCRACKER:
                {
                    moveEffect = "effect_nutcracker_speed";
                }
                break;

            // CHAR_TAEKWONDO is likewise handled only here, so its speed effect is specific to it
            // while its turn and move effects use the shared fallbacks.
            case GameData.CHAR_ID.CHAR_TAEKWONDO:
                {
                    moveEffect = "effect_taekwondo_speed";
                }
                break;

            // Worked trace: CHAR_SKELETON gives effect_skeleton_speed. Across the three lookups
            // the same ID yields effect_skeleton_turn, effect_skeleton_move and
            // effect_skeleton_speed, which differ only in their last part.
            case GameData.CHAR_ID.CHAR_SKELETON:
                {
                    moveEffect = "effect_skeleton_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_BUNNY:
                {
                    moveEffect = "effect_bunny_speed";
                }
                break;

            // CHAR_SPACE is a separate ID from CHAR_SPACECOP further down. It gets its own speed
            // name here and, having no turn or move case, uses the fallbacks in those lookups.
            case GameData.CHAR_ID.CHAR_SPACE:
                {
                    moveEffect = "effect_space_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_BALLERINA:
                {
                    moveEffect = "effect_ballerina_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_KUNGFU:
                {
                    moveEffect = "effect_kungfu_speed";
                }
                break;

            // CHAR_SPECIAL maps to effect_special_speed and is another of the IDs that appear only
            // in this switch.
            case GameData.CHAR_ID.CHAR_SPECIAL:
                {
                    moveEffect = "effect_special_speed";
                }
                break;

            // CHAR_MAGICIAN appears only in this switch, unlike CHAR_MAGICALGIRL, which has a case
            // in all three lookups.
            case GameData.CHAR_ID.CHAR_MAGICIAN:
                {
                    moveEffect = "effect_magician_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_PRINCESS:
                {
                    moveEffect = "effect_princess_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_HUNTER:
                {
                    moveEffect = "effect_hunter_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_CYBORG:
                {
                    moveEffect = "effect_cyborg_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_WITCH:
                {
                    moveEffect = "effect_witch_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_WOLFGIRL:
                {
                    moveEffect = "effect_wolfgirl_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_FOOTBALL:
                {
                    moveEffect = "effect_football_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUAYTHAI:
                {
                    moveEffect = "effect_muaythai_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_RHYTHMIC:
                {
                    // This literal ends in speed1 rather than speed, so it cannot be built as
                    // effect_ plus the name plus _speed. The turn and move names for CHAR_RHYTHMIC
                    // follow the plain pattern. If the table is ever replaced by string-building,
                    // this ID needs special handling.
                    moveEffect = "effect_rhythmic_speed1";
                }
                break;

            case GameData.CHAR_ID.CHAR_KNIGHT:
                {
                    moveEffect = "effect_knight_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_ALIEN:
                {
                    moveEffect = "effect_alien_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_TROUBADO:
                {
                    moveEffect = "effect_troubado_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_TOMBOY:
                {
                    moveEffect = "effect_tomboy_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_CUPID:
                {
                    moveEffect = "effect_cupid_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SORCERER:
                {
                    moveEffect = "effect_sorcerer_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SPACECOP:
                {
                    moveEffect = "effect_spacecop_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_WIZARD:
                {
                    moveEffect = "effect_wizard_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SWORDMAN:
                {
                    moveEffect = "effect_swordman_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SANTA:
                {
                    moveEffect = "effect_santa_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SURFER:
                {
                    moveEffect = "effect_surfer_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_VOLLEYBALL:
                {
                    moveEffect = "effect_volleyball_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_SECRETAGENT:
                {
                    moveEffect = "effect_secretagent_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
                {
                    moveEffect = "effect_frankenstein_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_MUMMY:
                {
                    moveEffect = "effect_mummy_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_ZOMBIE:
                {
                    moveEffect = "effect_zombie_speed";
                }
                break;
            
		    // Here CHAR_BGIRL is listed before CHAR_BILLIONAIRE, the reverse of the other two
		    // switches. Each ID still maps to its own name, so the swapped order has no effect.
		    case GameData.CHAR_ID.CHAR_BGIRL:
			    {
				    moveEffect = "effect_bgirl_speed";
			    }
			    break;

			case GameData.CHAR_ID.CHAR_BILLIONAIRE:
				{
					moveEffect = "effect_billionaire_speed";
				}
				break;

            case GameData.CHAR_ID.CHAR_GLADIATOR:
                {
                    moveEffect = "effect_gladiator_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_MADSCIENTIST:
                {
                    moveEffect = "effect_madscientist_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_HULA:
                {
                    moveEffect = "effect_hula_speed";
                }
                break;

		    case GameData.CHAR_ID.CHAR_FIREFIGHTER:
			    {
				    moveEffect = "effect_firefighter_speed";
			    }
			    break;

            // CHAR_RUNNER has a speed case only. It is distinct from CHAR_MARATHONRUNNER, which
            // appears in all three lookups with marathonrunner names.
            case GameData.CHAR_ID.CHAR_RUNNER:
                {
                    moveEffect = "effect_runner_speed";
                }
                break;

            // CHAR_ELF is handled only here. It is not the same ID as CHAR_ELEMENTALIST, whose
            // names use elementalist in all three lookups.
            case GameData.CHAR_ID.CHAR_ELF:
                {
                    moveEffect = "effect_elf_speed";
                }
                break;

            case GameData.CHAR_ID.CHAR_CAPOEIRA:
                {
                    moveEffect = "effect_capoeira_speed";
                }
                break;

		    case GameData.CHAR_ID.CHAR_CHEF:
			    {
				    moveEffect = "effect_chef_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PAINTER:
			    {
				    moveEffect = "effect_painter_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ROCKER:
			    {
				    moveEffect = "effect_rocker_speed";
			    }
			    break;

            case GameData.CHAR_ID.CHAR_NURSE:
                {
                    moveEffect = "effect_nurse_speed";
                }
                break;

		    case GameData.CHAR_ID.CHAR_BODYBUILDER:
			    {
				    moveEffect = "effect_bodybuilder_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_YOGA:
			    {
				    moveEffect = "effect_yoga_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_RACINGDRIVER:
			    {
				    moveEffect = "effect_racingdriver_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_VIKING:
			    {
				    moveEffect = "effect_viking_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATING:
			    {
				    moveEffect = "effect_skating_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MOUNTAINEER:
			    {
				    moveEffect = "effect_mountaineer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_LUMBERJACK:
			    {
				    moveEffect = "effect_lumberjack_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_STEWARDESS:
			    {
				    moveEffect = "effect_stewardess_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WRESTLERS:
			    {
				    moveEffect = "effect_wrestlers_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ANIMAL:
			    {
				    moveEffect = "effect_animal_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CONDUCTING:
			    {
				    moveEffect = "effect_conducting_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SNOWMAN:
			    {
				    moveEffect = "effect_snowman_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MINER:
			    {
				    moveEffect = "effect_miner_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ESKIMO:
			    {
				    moveEffect = "effect_eskimo_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KENDO:
			    {
				    moveEffect = "effect_kendo_speed";
			    }
			    break;

		    // This is teenidol again: CHAR_IDOL gives effect_teenidol_speed, which matches the
		    // turn and move lookups.
		    case GameData.CHAR_ID.CHAR_IDOL:
			    {
				    moveEffect = "effect_teenidol_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PHARAOH:
			    {
				    moveEffect = "effect_pharaoh_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
			    {
				    moveEffect = "effect_mischievousboy_speed";
			    }
			    break;

		    // CHAR_WEIGHTLIFTING and, below, CHAR_ICEHOCKEY keep their player endings in the speed
		    // names too, so all three lookups use the same longer form for each of them.
		    case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
			    {
				    moveEffect = "effect_weightliftingplayer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SAILOR:
			    {
				    moveEffect = "effect_sailor_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DEVIL:
			    {
				    moveEffect = "effect_devil_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
			    {
				    moveEffect = "effect_primitiveman_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ICEHOCKEY:
			    {
				    moveEffect = "effect_icehockeyplayer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_KARATE:
			    {
				    moveEffect = "effect_karate_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GUANYU:
			    {
				    moveEffect = "effect_guanyu_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ZHANGFEI:
			    {
				    moveEffect = "effect_zhangfei_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DIAOCHAN:
			    {
				    moveEffect = "effect_diaochan_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_XIAN:
			    {
				    moveEffect = "effect_xian_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
			    {
				    moveEffect = "effect_chinesefairy_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HERMES:
			    {
				    moveEffect = "effect_hermes_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ATHENA:
			    {
				    moveEffect = "effect_athena_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_HADES:
			    {
				    moveEffect = "effect_hades_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_POSEIDON:
			    {
				    moveEffect = "effect_poseidon_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GRIMREAPER:
			    {
				    moveEffect = "effect_grimreaper_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GHOST:
			    {
				    moveEffect = "effect_ghost_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PUPPET:
			    {
				    moveEffect = "effect_puppet_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PROGAMER:
			    {
				    moveEffect = "effect_progamer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SOLARDEITY:
			    {
				    moveEffect = "effect_solardeity_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WELDER:
			    {
				    moveEffect = "effect_welder_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEREWOLF:
			    {
				    moveEffect = "effect_werewolf_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INVISIBLE:
			    {
				    moveEffect = "effect_invisible_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WEATHERMASTER:
			    {
				    moveEffect = "effect_weathermaster_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PSYCHOKINESIS:
			    {
				    moveEffect = "effect_psychokinesis_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_OFFICER:
			    {
				    moveEffect = "effect_officer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_WINEMAKER:
			    {
				    moveEffect = "effect_winemaker_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ARCHER:
			    {
				    moveEffect = "effect_archer_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_GYMNAST:
			    {
				    moveEffect = "effect_gymnast_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SWIMMER:
			    {
				    moveEffect = "effect_swimmer_speed";
			    }
			    break;

		    // CHAR_SWORDSMEN comes after CHAR_SWIMMER here, as in the move switch. It gives
		    // effect_swordsmen_speed, distinct from effect_swordman_speed for CHAR_SWORDMAN.
		    case GameData.CHAR_ID.CHAR_SWORDSMEN:
			    {
				    moveEffect = "effect_swordsmen_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MEDUSA:
			    {
				    moveEffect = "effect_medusa_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CENTAUR:
			    {
				    moveEffect = "effect_centaur_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ENT:
			    {
				    moveEffect = "effect_ent_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SUNWUKONG:
			    {
				    moveEffect = "effect_sunwukong_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_ASSASSIN:
			    {
				    moveEffect = "effect_assassin_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
			    {
				    moveEffect = "effect_mermaidprince_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
			    {
				    moveEffect = "effect_marathonrunner_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_EXORCIST:
			    {
				    moveEffect = "effect_exorcist_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MONK:
			    {
				    moveEffect = "effect_monk_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SKATEBOARDER:
			    {
				    moveEffect = "effect_skateboarder_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_CYCLIST:
			    {
				    moveEffect = "effect_cyclist_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_INLINE:
			    {
				    moveEffect = "effect_inline_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MECHANICAL:
			    {
				    moveEffect = "effect_mechanical_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_FORTUNETELLER:
			    {
				    moveEffect = "effect_fortuneteller_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_JOUSTER:
			    {
				    moveEffect = "effect_jouster_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BASKETBALL:
			    {
				    moveEffect = "effect_basketball_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_PILOT:
			    {
				    moveEffect = "effect_pilot_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_BLACKSMITH:
			    {
				    moveEffect = "effect_blacksmith_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_SCULPTOR:
			    {
				    moveEffect = "effect_sculptor_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_DRAGONRIDER:
			    {
				    moveEffect = "effect_dragonrider_speed";
			    }
			    break;

		    case GameData.CHAR_ID.CHAR_MAGICALGIRL:
			    {
				    moveEffect = "effect_magicalgirl_speed";
			    }
			    break;

		    // CHAR_RANDOMCHARACTER has its own speed asset as well, so it has dedicated names in
		    // all three character lookups.
		    case GameData.CHAR_ID.CHAR_RANDOMCHARACTER:
			    {
				    moveEffect = "effect_randomcharacter_speed";
			    }
			    break;

			case GameData.CHAR_ID.CHAR_BUTLER:
				{
					moveEffect = "effect_butler_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SEABEDEXPLORER:
				{
					moveEffect = "effect_seabedexplorer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SOCCER:
				{
					moveEffect = "effect_soccer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_HAIRDRESSER:
				{
					moveEffect = "effect_hairdresser_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FISHERMAN:
				{
					moveEffect = "effect_fisherman_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FENCER:
				{
					moveEffect = "effect_fencer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ADMIRAL:
				{
					moveEffect = "effect_admiral_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEMENTALIST:
				{
					moveEffect = "effect_elementalist_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MECHANIC:
				{
					moveEffect = "effect_mechanic_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ICEQUEEN:
				{
					moveEffect = "effect_icequeen_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MODEL:
				{
					moveEffect = "effect_model_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKIER:
				{
					moveEffect = "effect_skier_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FIGHTER:
				{
					moveEffect = "effect_fighter_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_JUGGLER:
				{
					moveEffect = "effect_juggler_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SUMO:
				{
					moveEffect = "effect_sumo_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_GARDNER:
				{
					moveEffect = "effect_gardner_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOKKAEBI:
				{
					moveEffect = "effect_dokkaebi_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATGIRL:
				{
					moveEffect = "effect_catgirl_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLORIST:
				{
					moveEffect = "effect_florist_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_CATCHER:
				{
					moveEffect = "effect_catcher_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_GROOM:
				{
					moveEffect = "effect_groom_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BRIDE:
				{
					moveEffect = "effect_bride_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ORC:
				{
					moveEffect = "effect_orc_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_TROLL:
				{
					moveEffect = "effect_troll_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FAIRY:
				{
					moveEffect = "effect_fairy_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_KID:
				{
					moveEffect = "effect_kid_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_TINWOODMAN:
				{
					moveEffect = "effect_tinwoodman_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_DOROTHY:
				{
					moveEffect = "effect_dorothy_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_COWARDLYLION:
				{
					moveEffect = "effect_cowardlylion_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_HOLMES:
				{
					moveEffect = "effect_holmes_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_LESTRADE:
				{
					moveEffect = "effect_lestrade_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_CLIENT:
				{
					moveEffect = "effect_client_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_REDDRAGON:
				{
					moveEffect = "effect_reddragon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLUEDRAGON:
				{
					moveEffect = "effect_bluedragon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FALLENANGEL:
				{
					moveEffect = "effect_fallenangel_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_GOLFER:
				{
					moveEffect = "effect_golfer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_CADDY:
				{
					moveEffect = "effect_caddy_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOUNTAINDRAGON:
				{
					moveEffect = "effect_mountaindragon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SKELETONKING:
				{
					moveEffect = "effect_skeletonking_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SPHINX:
				{
					moveEffect = "effect_sphinx_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MOAI:
				{
					moveEffect = "effect_moai_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_JESTER:
				{
					moveEffect = "effect_jester_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FLOWERDRAGON:
				{
					moveEffect = "effect_flowerdragon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ASTAROTH:
				{
					moveEffect = "effect_astaroth_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEVILKING:
				{
					moveEffect = "effect_devilking_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ABADDON:
				{
					moveEffect = "effect_abaddon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ROLYPOLYTOY:
				{
					moveEffect = "effect_rolypolytoy_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MATRYOSHKA:
				{
					moveEffect = "effect_matryoshka_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BOYHERO:
				{
					moveEffect = "effect_boyhero_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLEPRINCE:
				{
					moveEffect = "effect_littleprince_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SAMULNORI:
				{
					moveEffect = "effect_samulnori_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BALLOON:
				{
					moveEffect = "effect_balloon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PRIEST:
				{
					moveEffect = "effect_priest_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_NECROMANCER:
				{
					moveEffect = "effect_necromancer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MADWARRIOR:
				{
					moveEffect = "effect_madwarrior_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCESS:
				{
					moveEffect = "effect_persiaprincess_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PERSIAPRINCE:
				{
					moveEffect = "effect_persiaprince_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ZHUGELIANG:
				{
					moveEffect = "effect_zhugeliang_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PANGTONG:
				{
					moveEffect = "effect_pangtong_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_SIMAYI:
				{
					moveEffect = "effect_simayi_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BLACKDRAGON:
				{
					moveEffect = "effect_blackdragon_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BATTLESUITGIRL:
				{
					moveEffect = "effect_battlesuitgirl_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PAPARAZZI:
				{
					moveEffect = "effect_paparazzi_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_HITTER:
				{
					moveEffect = "effect_hitter_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_PITCHER:
				{
					moveEffect = "effect_pitcher_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_GUARD:
				{
					moveEffect = "effect_guard_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FARMER:
				{
					moveEffect = "effect_farmer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_INSECTCOLLECTOR:
				{
					moveEffect = "effect_insectcollector_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABY:
				{
					moveEffect = "effect_baby_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ELEVATORGIRL:
				{
					moveEffect = "effect_elevatorgirl_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_KING:
				{
					moveEffect = "effect_king_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_ANNOUNCER:
				{
					moveEffect = "effect_announcer_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_FASTFOOD:
				{
					moveEffect = "effect_fastfood_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_DRUID:
				{
					moveEffect = "effect_druid_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_WEATHERCASTER:
				{
					moveEffect = "effect_weathercaster_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_MERCHANT:
				{
					moveEffect = "effect_merchant_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_TABLETENNIS:
				{
					moveEffect = "effect_tabletennis_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_EMPEROR:
				{
					moveEffect = "effect_emperor_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRIBECHIEF:
				{
					moveEffect = "effect_tribechief_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_POSTMAN:
				{
					moveEffect = "effect_postman_speed";
				}
				break;
			case GameData.CHAR_ID.CHAR_NEWSPAPER:
				{
					moveEffect = "effect_newspaper_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_COUNSELOR:
				{
					moveEffect = "effect_counselor_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_BABYSITTER:
				{
					moveEffect = "effect_babysitter_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
				{
					moveEffect = "effect_littlesnowman_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_TRUMPETER:
				{
					moveEffect = "effect_trumpeter_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_VIOLINIST:
				{
					moveEffect = "effect_violinist_speed";
				}
				break;

			case GameData.CHAR_ID.CHAR_DEATHKNIGHT:
				{
					moveEffect = "effect_deathknight_speed";
				}
				break;

			// The member CHAR_REVIVEALGEL again maps to revivalangel, giving
			// effect_revivalangel_speed. The same pairing of spellings appears in the turn and
			// move lookups.
			case GameData.CHAR_ID.CHAR_REVIVEALGEL:
				{
					moveEffect = "effect_revivalangel_speed";
				}
				break;
			// The speed fallback is effect_base_speed rather than a full name, unlike the other
			// two lookups. An unlisted ID therefore gets effect_full_turn, effect_full_move and
			// effect_base_speed from the three calls. Integer values outside the declared members
			// also end up here.
			default:
                {
                    moveEffect = "effect_base_speed";
                }
                break;
        }
        // Returns the assigned literal with nothing appended. As with the turn and move lookups,
        // the result depends only on charID, so repeated calls with the same ID always return the
        // same name.
        return moveEffect;
    }

}
