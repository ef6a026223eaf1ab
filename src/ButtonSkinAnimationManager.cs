/*
 * Animates a button skin sprite with the same press-and-countdown scheme as
 * ButtonAnimationManager, but the frames come from the selected button skin. The DEFAULT skin gets
 * a single frame, and touch and release are ignored for it; other skins get four frames, so
 * pressing shows "_04" and the rest frame is "_01". initButtonSkin sets the first frame right away
 * and crosses the turn and up names when bSwap is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class ButtonSkinAnimationManager : MonoBehaviour
{
    float _buttonAniTime;

    public ButtonAnimationManager.ButtonType buttonType;

    bool _isTouchButton;
    float _aniTime;
    float _maxAniTime;

    UISprite    _sprite;
    List<string>    _aniList = new List<string>();
    GameData.BUTTON_SKIN_ID _buttonSkinID;

    /// <summary>
    /// Caches the sprite that _runButtonAnimation updates.
    /// </summary>
    void Awake()
    {
        _sprite = GetComponent<UISprite>();
    }

    /// <summary>
    /// While held, the timer stays at its maximum; after release it falls by deltaTime and stops at
    /// 0.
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
    /// Same search as ButtonAnimationManager; with frames in order 01 to 04, a timer of 0.12 shows
    /// "_03", and a timer under 0.05 shows "_01".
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
        // DEFAULT has one frame, so pressing would not change it; the flag is left as it is.
        if( _buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT )
            return;

        _isTouchButton = true;
    }

    public void releaseButtonAnimation()
    {
        if( _buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT )
            return;

        _isTouchButton = false;
    }

    /// <summary>
    /// Resets the timer and pressed state before rebuilding the frame list for this skin.
    /// </summary>
    public void initButtonSkin( GameData.BUTTON_SKIN_ID buttonSkinID )
    {
        _aniList.Clear();
        _buttonAniTime = 0;
        _isTouchButton = false;

        _buttonSkinID = buttonSkinID;

        if( Singleton<UserData>.Instance.bSwap )
        {
            // The default skin gets one frame, whose name is crossed when bSwap is set.
            if( buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT )
            {
                if( buttonType == ButtonAnimationManager.ButtonType.TURN )
                {
                    _aniList.Add( "ui_button_up" );
                }
                else if( buttonType == ButtonAnimationManager.ButtonType.UP )
                {
                    _aniList.Add( "ui_button_turn" );
                }
            }
            else
            {
                // Skin frame names are built from the skin entry's name, for example
                // "ui_button_skin_" + name + "_turn_01".
                GameData.ButtonSkinInfo   bi    = Singleton<GameData>.Instance.ButtonSkinPath[ buttonSkinID ];
                string  itemName        = string.Empty;
                if( buttonType == ButtonAnimationManager.ButtonType.TURN )
                {
                    itemName = "ui_button_skin_" + bi.name + "_up";
                }
                else if( buttonType == ButtonAnimationManager.ButtonType.UP )
                {
                    itemName = "ui_button_skin_" + bi.name + "_turn";
                }

                // 추가
                _aniList.Add( itemName + "_01" );
                _aniList.Add( itemName + "_02" );
                _aniList.Add( itemName + "_03" );
                _aniList.Add( itemName + "_04" );
            }
        }
        else
        {
            if( buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT )
            {
                if( buttonType == ButtonAnimationManager.ButtonType.TURN )
                {
                    _aniList.Add( "ui_button_turn" );
                }
                else if( buttonType == ButtonAnimationManager.ButtonType.UP )
                {
                    _aniList.Add( "ui_button_up" );
                }
            }
            else
            {
                GameData.ButtonSkinInfo   bi    = Singleton<GameData>.Instance.ButtonSkinPath[ buttonSkinID ];
                string  itemName        = string.Empty;
                if( buttonType == ButtonAnimationManager.ButtonType.TURN )
                {
                    itemName = "ui_button_skin_" + bi.name + "_turn";
                }
                else if( buttonType == ButtonAnimationManager.ButtonType.UP )
                {
                    itemName = "ui_button_skin_" + bi.name + "_up";
                }

                // 추가
                _aniList.Add( itemName + "_01" );
                _aniList.Add( itemName + "_02" );
                _aniList.Add( itemName + "_03" );
                _aniList.Add( itemName + "_04" );
            }
        }

        // The maximum is 0.05 s for one frame and 0.2 s for four.
        _aniTime = 0.05f;
        _maxAniTime = _aniList.Count * _aniTime;

        string  firstSpriteName = _aniList[ 0 ];
        // Shows the rest frame right away instead of waiting for the next Update.
        GetComponent<UISprite>().spriteName = _aniList[ 0 ];
    }
}
