/*
 * Runs the start and end screens of a real-time PvP round. playReadyAnimation clears old results,
 * plays the start sound and the ready clip; frame events in that clip trigger countdown sounds,
 * and its completion calls the caller's callback. showGamePopup compares stair counts. A draw
 * shows text and starts a 1.5-second timer in Update, while a win or loss plays a one-shot
 * animation whose completion handler acts instead. Either path sets GPGSManager's request state to
 * SHOW_RESULT_PANEL, and stopGamePopup hides the panel and resets the timer.
 */
using UnityEngine;
using System;

public class RealTimeGamePopup : MonoBehaviour {

    public GameObject gamePanel;                                    // °ÔÀÓ UI

    public GameObject readyAnimation;                               // ÃʱâÈ­ »óÈ²

    public GameObject win;                                          // °ÔÀÓ ÀÌ°åÀ»¶§

    public GameObject draw;                                         // °ÔÀÓÀ» ºñ¾úÀ»¶§

    public GameObject lose;                                         // °ÔÀÓ ÁüÀ»¶§

    public AudioClip soundPvpWin;                                   // Pvp ½Â¸®¸¦ ÇÏ¸é È¹µæÇÏ´Â »ç¿îµå

    public AudioClip soundPvpLose;                                  // Pvp ÆаåÇß´Ù¸é È¹µæÇÏ´Â »ç¿îµå

    public AudioClip soundPvpStart;                                 // Pvp °ÔÀÓ ½ÃÀÛ Àüó¸® ÀçÇÒ¶§ »ç¿îµå

    public GameObject winAnimation;                                 // ½Ç½Ã°£ ´ë°á ½ÀÀ» ¶§ ÇÑ¹ø¸¸ ³ª¿À´Â À¥¾Ö´Ï¸ÞÀ̼Ç

    public GameObject loseAnimation;                                // ½Ç½Ã°£ ´ë°á ÁüÀ» ¶§ ÇÑ¹ø¸¸ ³ª¿À´Â ·Î½ºr¾Ö´Ï¸ÞÀ̼Ç

    /// <summary>
    /// Callback stored by playReadyAnimation and invoked when the ready clip completes.
    /// </summary>
    private System.Action _completeReadyAnimation;

    /// <summary>
    /// Set only on a draw; a win or loss relies on animation completion handlers instead.
    /// </summary>
    private bool _isCheckTime;
    private float _nowTime;
    private readonly float SHOW_RESULT_TIME = 1.5f;

    void Awake()
    {
        // The handlers are wired once here, so every animator field must be assigned before the
        // object wakes.
        readyAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = AnimationCompleted;
        readyAnimation.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = AniEventTrigger;

        winAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeWinAnimation;
        loseAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeLoseAnimation;
    }

    // Use this for initialization
    void Start ()
    {
        _isCheckTime = false;
        _nowTime = 0.0f;
    }

    // Update is called once per frame
    void Update ()
    {
        if (_isCheckTime == true)
        {
            if(_nowTime > SHOW_RESULT_TIME)
            {
                // Once past 1.5 seconds, this assignment repeats every frame until stopGamePopup
                // clears _isCheckTime. The increment follows the check, so the test sees the time
                // from earlier frames.
                GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_PANEL;
            }

            _nowTime += Time.deltaTime;
        }
    }

    private void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3)
    {
        if (Singleton<GameData>.Instance.Sound == true)
        {
            // Frame event values 1 to 4 each play the same countdown sound; other values, or
            // disabled sound, do nothing.
            if (arg2.frames[arg3].eventInt == 1)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().CountdownSound.GetComponent<AudioSource>().Play();
            }
            else if (arg2.frames[arg3].eventInt == 2)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().CountdownSound.GetComponent<AudioSource>().Play();
            }
            else if (arg2.frames[arg3].eventInt == 3)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().CountdownSound.GetComponent<AudioSource>().Play();
            }
            else if (arg2.frames[arg3].eventInt == 4)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().CountdownSound.GetComponent<AudioSource>().Play();
            }
        }
    }

    private void _hideResultText()
    {
        win.SetActive(false);
        draw.SetActive(false);
        lose.SetActive(false);
    }

    public void playReadyAnimation(System.Action completeReadyAnimation)
    {
        _hideResultText();

        Singleton<GameData>.Instance.GameManager.playAudioClip(soundPvpStart);       // °ÔÀÓ ½ÃÀÛ »ç¿îµå

        readyAnimation.GetComponent<tk2dSpriteAnimator>().Play("realtime_ready");       // °ÔÀÓÀÌ ¿Ï·áµÇ¸é readyÈ­¸éÀÌ ½ÇÇàµÈ´Ù.
        _completeReadyAnimation = completeReadyAnimation;
    }

    private void AnimationCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip)
    {
        _completeReadyAnimation();
    }

    public void stopGamePopup()
    {
        gamePanel.SetActive(false);

        // The ready animator is re-enabled and stopped, so it is visible but not playing for the
        // next round.
        readyAnimation.SetActive(true);
        readyAnimation.GetComponent<tk2dSpriteAnimator>().Stop();

        _isCheckTime = false;
        // Clearing the timer keeps a pending draw from setting SHOW_RESULT_PANEL later.
        _nowTime = 0.0f;         // ½Ç½Ã°£ ´ë°á ¿²
    }



    private void _completeWinAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_PANEL;

        winAnimation.SetActive(false);
    }

    private void _completeLoseAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.SHOW_RESULT_PANEL;

        loseAnimation.SetActive(false);
    }


    public void showGamePopup()
    {
        _hideResultText();
        if (Singleton<GameData>.Instance.Sound == true)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().CountdownSound.GetComponent<AudioSource>().Play();
        }

        readyAnimation.SetActive(false);

        int enemyScore = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().PlayerEnemy.GetComponent<PlayerEnemyMove>().stairsCount;
        int playerScore = Singleton<GameData>.Instance.StaircaseCount;

        // For example, 12 stairs against the enemy's 12 is a draw, 15 against 12 a win, and 10
        // against 12 a loss.
        if (playerScore == enemyScore)
        {
            draw.SetActive(true);
            _nowTime = 0.0f;
            _isCheckTime = true;
        }
        else if (playerScore > enemyScore)
        {
            Singleton<GameData>.Instance.GameManager.playAudioClip(soundPvpWin);

            // The win animation's completion handler sets SHOW_RESULT_PANEL and hides the
            // animation.
            winAnimation.SetActive(true);
            winAnimation.GetComponent<tk2dSpriteAnimator>().Play("pvp_win");
        }
        else
        {
            Singleton<GameData>.Instance.GameManager.playAudioClip(soundPvpLose);

            loseAnimation.SetActive(true);
            loseAnimation.GetComponent<tk2dSpriteAnimator>().Play("pvp_lose");
        }
    }
}
