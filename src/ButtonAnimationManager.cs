/*
 * Animates a UI button sprite through a four-frame list: pressing pins a timer at its maximum, and
 * after release Update counts it down, so the frames step back to the rest frame 0.05 s at a time.
 * initButton builds the list from the character's name and special type, crossing the turn and up
 * names when bSwap is set, and must run before the list holds any frames. _runButtonAnimation
 * picks the frame from the timer each frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class ButtonAnimationManager : MonoBehaviour
{
    public enum ButtonType
    {
        UP,
        TURN
    };

    /// <summary>
    /// Countdown timer that chooses the frame, between 0 and _maxAniTime.
    /// </summary>
    float _buttonAniTime;

    public ButtonType buttonType;

    bool _isTouchButton;
    float _aniTime;
    float _maxAniTime;

    UISprite    _sprite;
    List<string>    _aniList = new List<string>();

    void Awake()
    {
        _sprite = GetComponent<UISprite>();
    }

    /// <summary>
    /// Acts only with the DEFAULT button skin; otherwise the atlas is left as it is.
    /// </summary>
    public void setButtonAtlas( GameData.CHAR_ID charID )
    {
        if ( Singleton<UserData>.Instance.selectedButtonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT )
        {
            string atlasName = Singleton<GameData>.Instance.getSpecialButtonAtlasName( charID );

            GetComponent<UISprite>().atlas = Resources.Load( atlasName, typeof( UIAtlas ) ) as UIAtlas;
        }
    }

    public void setButtonAtlas( string atlasName )
    {
        // Loads the atlas from Resources under the "Atlas/" folder.
        GetComponent<UISprite>().atlas = Resources.Load( "Atlas/" + atlasName, typeof( UIAtlas ) ) as UIAtlas;
    }

    public void initButton( string charName, GameData.CHAR_SPECIAL_TYPE type )
    {
        // Clears earlier frames and the pressed state so a re-init starts at rest.
        _aniList.Clear();
        _buttonAniTime = 0;
        _isTouchButton = false;

        string   specialButton   = string.Empty;
        // With bSwap, special names are crossed: the TURN button gets the "_up" frames and the UP
        // button gets the "_turn" frames.
        if( Singleton<UserData>.Instance.bSwap )
        {
            if( type == GameData.CHAR_SPECIAL_TYPE.BUTTON || type == GameData.CHAR_SPECIAL_TYPE.TRANSFORM || type == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT )
            {
                if( buttonType == ButtonType.TURN )
                {
                    specialButton = "ui_button_" + charName + "_up";
                }
                else if( buttonType == ButtonType.UP )
                {
                    specialButton = "ui_button_" + charName + "_turn";
                }
            }

            // Characters without a special type use the generic frames, and their names are not
            // crossed.
            if( specialButton == string.Empty )
            {
                if( buttonType == ButtonType.TURN )
                {
                    _aniList.Add( "ui_button_turn1" );
                    _aniList.Add( "ui_button_turn4" );
                    _aniList.Add( "ui_button_turn3" );
                    _aniList.Add( "ui_button_turn2" );
                }
                else
                {
                    _aniList.Add( "ui_button_up1" );
                    _aniList.Add( "ui_button_up4" );
                    _aniList.Add( "ui_button_up3" );
                    _aniList.Add( "ui_button_up2" );
                }
            }
            else
            {
                _aniList.Add( specialButton + "_01" );
                _aniList.Add( specialButton + "_04" );
                _aniList.Add( specialButton + "_03" );
                _aniList.Add( specialButton + "_02" );
            }
        }
        else
        {
            if( type == GameData.CHAR_SPECIAL_TYPE.BUTTON || type == GameData.CHAR_SPECIAL_TYPE.TRANSFORM || type == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT )
            {
                if( buttonType == ButtonType.TURN )
                {
                    specialButton = "ui_button_" + charName + "_turn";
                }
                else if( buttonType == ButtonType.UP )
                {
                    specialButton = "ui_button_" + charName + "_up";
                }
            }

            if( specialButton == string.Empty )
            {
                if( buttonType == ButtonType.TURN )
                {
                    _aniList.Add( "ui_button_turn1" );
                    _aniList.Add( "ui_button_turn4" );
                    _aniList.Add( "ui_button_turn3" );
                    _aniList.Add( "ui_button_turn2" );
                }
                else
                {
                    _aniList.Add( "ui_button_up1" );
                    _aniList.Add( "ui_button_up4" );
                    _aniList.Add( "ui_button_up3" );
                    _aniList.Add( "ui_button_up2" );
                }
            }
            else
            {
                _aniList.Add( specialButton + "_01" );
                _aniList.Add( specialButton + "_04" );
                _aniList.Add( specialButton + "_03" );
                _aniList.Add( specialButton + "_02" );
            }
        }

        // With four frames this gives a 0.2 s maximum.
        _aniTime = 0.05f;
        _maxAniTime = _aniList.Count * _aniTime;
    }

    public void initButton()
    {
        // Skin index 0 keeps the character's base name; any other index uses that skin's animation
        // name.
        GameData.CharacterAniInfo   ci    = Singleton<GameData>.Instance.CharacterPath[ Singleton<GameData>.Instance.SelectCharacter ];
        string  charName        = ci.name;
        int     skinIndex   = ci.selectedSkinIndex;
        if( skinIndex != 0 )
        {
            charName    = ci.skinList[ skinIndex ].aniName.charName;
        }

        GameData.CHAR_SPECIAL_TYPE  type    = ci.specialType;

        initButton( charName, type );
    }

    /// <summary>
    /// While held, the timer stays at its maximum, so the last frame shows; after release it falls
    /// by deltaTime and stops at 0.
    /// </summary>
    void Update()
    {
        if( _isTouchButton )
        {
            _buttonAniTime = _maxAniTime;
        }
        else
        {
            _buttonAniTime -= Time.deltaTime;
            if( _buttonAniTime <= 0 )
                _buttonAniTime = 0;
        }

        _runButtonAnimation();
    }

    /// <summary>
    /// Picks the highest index i with the timer at least i × 0.05. Example: 0.2 to 0.15 gives index
    /// 3 ("_02"), 0.12 gives index 2 ("_03"), 0.07 gives index 1 ("_04"), and under 0.05 gives
    /// index 0 ("_01"), the rest frame.
    /// </summary>
    void _runButtonAnimation()
    {
        int index = _aniList.Count - 1;
        for( int i = index; i >= 0; i-- )
        {
            // 05 -> 0.15 -> 0.1 -> 0.05 -> 0
            // 0.00 ~ 0.05 : 05 // 0.05 ~ 0.10 : 0.04 // 0.1 ~ 0.15 : 0.03
            if( _buttonAniTime >= i * _aniTime )
            {
                // Assigns only when the frame changes, not on every frame.
                if( _sprite.spriteName != _aniList[ i ] )
                {
                    _sprite.spriteName = _aniList[ i ];
                }
                break;
            }
        }
    }

    public void touchButtonAnimation()
    {
        _isTouchButton = true;
    }

    public void releaseButtonAnimation()
    {
        _isTouchButton = false;
    }
}
