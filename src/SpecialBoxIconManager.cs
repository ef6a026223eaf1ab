/*
 * Slides a special-box icon in from the left when the offer applies, then loops its push
 * animation, and opens the special box UI when tapped. initSpecialBoxIcon decides whether the icon
 * shows and arms the slide. Update then steps the icon through a fixed list of x positions.
 * initSpecialBox puts everything back in the hidden start state, and both entry points call it
 * first.
 */
using UnityEngine;

public class SpecialBoxIconManager : MonoBehaviour
{
    public AnimationManager specialBoxAnimation;
    public UISprite specialText;

    private float _targetPositionX = -345f;
    private float _startPositionX = -600f;
    /// <summary>
    /// Seven x positions stepped through in order; they pass -345 to reach -335 before settling on
    /// -345, which gives a slight overshoot.
    /// </summary>
    private float[] positionList = { -500f, -450f, -410f, -380f, -355f, -335f, -345f };

    private float _positionX;
    private int _positionIndex = 0;
    private float _nowTime;

    private bool _isShowSpecialBox = false;
    private string _speicalBoxAniName = "ui_specialbox_push_icon";
    
    void Awake()
    {
        if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            specialText.spriteName = "ui_specialbox_push_text_kr";
        }
        else
        {
            specialText.spriteName = "ui_specialbox_push_text_en";
        }

        specialBoxAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _speicalBoxAniName, 5, 0.15f, false);
    }

    void Update()
    {
        if (_isShowSpecialBox)
        {
            // Each step waits for at least 0.035 seconds of accumulated frame time: seven position
            // moves, then an eighth step that starts the loop.
            if (_nowTime >= 0.035f)
            {
                if (_positionIndex > 6)
                {
                    specialBoxAnimation.playAnimationLoop(_speicalBoxAniName);
                    _isShowSpecialBox = false;
                }
                else
                {
                    transform.localPosition = new Vector3(positionList[_positionIndex], 0f, 0f);
                    _positionIndex++;
                }
                _nowTime = 0f;
            }
            _nowTime += Time.deltaTime;
        }
    }

    public void initSpecialBoxIcon()
    {
        initSpecialBox();

        int nowCount = Singleton<UserData>.Instance.getHaveSpecialButtonCharacterAmount();

        // Shown only on every third call while the other two checks pass: at sequence 0 the icon
        // appears, at 1 and 2 it stays hidden, and at 3 it appears again.
        if (Singleton<GameData>.Instance.isActiveSpecialBox && nowCount < 90 && Singleton<GameData>.Instance.specialBoxIconSequence % 3 == 0)
        {
            gameObject.SetActive(true);
            _isShowSpecialBox = true;
        }
        else
        {
            _isShowSpecialBox = false;
        }

        Singleton<GameData>.Instance.specialBoxIconSequence += 1;
    }

    public void initSpecialBox()
    {
        _positionIndex = 0;
        _nowTime = 0f;

        // Deactivating the object also stops Update until initSpecialBoxIcon activates it again.
        gameObject.SetActive(false);
        specialBoxAnimation.stopAnimation();
        specialBoxAnimation.setFrame(_speicalBoxAniName, 0);

        transform.localPosition = new Vector3(_startPositionX, 0f, 0f);
    }

    public void onSelectSpecialBox()
    {
        initSpecialBox();
        GameObject specialBoxUI = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/specialBoxUIPrefab"));
        specialBoxUI.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        specialBoxUI.transform.localScale = new Vector3(1f, 1f, 1f);
        specialBoxUI.transform.localPosition = new Vector3(0, 0, 0);

        specialBoxUI.GetComponent<SpecialBoxManager>().initSpecialBox();
    }
}
