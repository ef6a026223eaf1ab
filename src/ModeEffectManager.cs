/*
 * Shows a mode-announcement effect and then removes itself. initModeEffect picks the icon and
 * title sprites from the mode's ModePath name and the current language, and places both at the
 * first entry of their position tables. Update then steps both through the tables every 0.05
 * seconds up to the last entry. It waits half a second, starts the fade tweens, steps back to the
 * first entry and destroys its own object.
 */
using UnityEngine;

public class ModeEffectManager : MonoBehaviour {

	public GameObject modeIconBg;
	public GameObject modeIcon;
	public GameObject modeText;

	/// <summary>
	/// The two tables are paired by index, so entry i of each is used together for the icon and the
	/// text. Update relies on both holding six entries, indices 0 to 5.
	/// </summary>
	private float[] modeIconPositionY = new float[6]{100.0f, 80.0f, 65.0f, 55.0f, 45.0f, 50.0f};
	private float[] modeTextPositionY = new float[6]{-70.0f, -50.0f, -35.0f, -25.0f, -15.0f, -20.0f};

	private bool _isCloseEffect;
	private float _nowTime;
	private float _effectTime;
	private bool _isHideEffect;
	private int _nowIndex;

	public void initModeEffect(GameData.MODE_ID modeID) {
		string modeTypeString = Singleton<GameData>.Instance.ModePath[modeID].name;
		modeIcon.GetComponent<UISprite>().spriteName = "ui_selectmode_icon_" + modeTypeString;
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			modeText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeTypeString + "_kr";
		} else {
			modeText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeTypeString + "_en";
		}
		modeText.GetComponent<UISprite>().MakePixelPerfect();
		modeText.transform.localScale = new Vector3(5.0f, 5.0f, 1.0f);
		
		modeIcon.transform.localPosition = new Vector3(0.0f, modeIconPositionY[0], 0.0f);
		modeText.transform.localPosition = new Vector3(0.0f, modeTextPositionY[0], 0.0f);
	}

	private void _completeShowModeEffect() {
	}

	private void _hideModeEffect() {
		// Update calls this on every frame of the closing phase, so the flag starts the fade
		// tweens only once.
		if (_isHideEffect == true) {
			return;
		}
		_isHideEffect = true;

		TweenAlpha tweenAlpha = modeIconBg.GetComponent<TweenAlpha>();
		tweenAlpha.from = 0.8f;
		tweenAlpha.to = 0.0f;
		tweenAlpha.duration = 0.5f;
		tweenAlpha.ResetToBeginning();
		tweenAlpha.enabled = true;
		modeIcon.GetComponent<TweenAlpha>().enabled = true;
		modeText.GetComponent<TweenAlpha>().enabled = true;
	}

	private void _completeEffect() {
		Destroy(gameObject);
		Singleton<GameData>.Instance.spriteMgr.modeEffect = null;
	}

	void Update () {
		if (_isCloseEffect == true) {
			if (_effectTime >= 0.5f) {
				_hideModeEffect();
				
				if (_nowTime > 0.05f) {
					modeIcon.transform.localPosition = new Vector3(0.0f, modeIconPositionY[_nowIndex], 0.0f);
					modeText.transform.localPosition = new Vector3(0.0f, modeTextPositionY[_nowIndex], 0.0f);
					// Closing steps run at index 5, 4 and so on down to 0. After the step at 0 the
					// index becomes -1 and the effect ends.
					_nowIndex -- ;
					if (_nowIndex < 0) {
						_completeEffect();
					}
					_nowTime = 0.0f;
				}
			}
			_effectTime += Time.deltaTime;
		} else {
			if (_nowTime > 0.05f) {
				_nowIndex ++ ;
				modeIcon.transform.localPosition = new Vector3(0.0f, modeIconPositionY[_nowIndex], 0.0f);
				modeText.transform.localPosition = new Vector3(0.0f, modeTextPositionY[_nowIndex], 0.0f);
				if (_nowIndex >= 5) {
					_isCloseEffect = true;
				}
				_nowTime = 0.0f;
			}
		}
		_nowTime += Time.deltaTime;

	}
}
