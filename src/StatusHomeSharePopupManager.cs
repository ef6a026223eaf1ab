/*
 * Shows a share popup holding a screenshot and plays a share animation after a short delay. On
 * share it saves the texture as a PNG in persistent storage and, outside the editor, opens an
 * Android share chooser through JNI. initSharePopup must run first, because it stores the texture,
 * message and close callback that the other methods read. Start hooks the animator's frame events
 * to the title sound. OnEnable and OnDisable keep the popup registered in GameData's shared popup
 * list while it is active.
 */
using UnityEngine;
using System;
using System.IO;

public class StatusHomeSharePopupManager : MonoBehaviour, IPopupUI
{
    public UITexture screenshot;

    public GameObject shareButton;
    public GameObject closeButton;
    public GameObject shareMyRoom;
    public AudioClip soundTitle;

    /// <summary>
    /// Set in initSharePopup and read later by the delayed _runMyRoomAnimation to pick the clip.
    /// </summary>
    private SHARE_TYPE _shareType;
    private string _message;
    private string _title;
    private Texture2D _texture;
    /// <summary>
    /// Run by onClose before the popup is destroyed; may be null.
    /// </summary>
    private Action _showResult;
    private string _imagePath;

    public enum SHARE_TYPE
    {
        HOME,
        STATUS,
        TOTAL,
        BEST
    }

    // Use this for initialization
	void Start () {
        // Assigning the handler replaces any earlier one on this animator, so this popup is its
        // only listener for frame events.
        shareMyRoom.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _animationEventTrigger;
    }

    private void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    private void OnDisable()
    {
        // The GameData singleton is null-checked because it can already be gone when the popup is
        // disabled during teardown.
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
        {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    public void initSharePopup(SHARE_TYPE shareType, Texture2D texture, Action showResult)
    {
        _shareType = shareType;
        _imagePath = string.Empty;

        // Korean gets the _kr button sprites, and every other language falls through to the
        // English set.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            shareButton.GetComponent<UISprite>().spriteName = "ui_share_button_kr";
            closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_kr";
        }
        else
        {
            shareButton.GetComponent<UISprite>().spriteName = "ui_share_button";
            closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_en";
        }

        // Kept hidden here and shown by _runMyRoomAnimation 0.35 s later; Invoke finds that method
        // by name, so renaming it breaks the delay.
        shareMyRoom.SetActive(false);

        Invoke("_runMyRoomAnimation", 0.35f);

        _title = Singleton<LanguageMgr>.Instance.getTitle();
        _message = "https://play.google.com/store/apps/details?id=com.example.InfiniteStaircase";
        screenshot.mainTexture = texture;
        _texture = texture;
        
        _showResult = showResult;
    }

    private void _runMyRoomAnimation()
    {
        shareMyRoom.SetActive(true);
        string aniName = "share_myroom";

        // HOME, and any value not listed, keeps the default share_myroom clip.
        switch (_shareType)
        {
            case SHARE_TYPE.STATUS:
                aniName = "share_status";
                break;

            case SHARE_TYPE.TOTAL:
                aniName = "share_total";
                break;

            case SHARE_TYPE.BEST:
                aniName = "share_best";
                break;
        }

        shareMyRoom.GetComponent<tk2dSpriteAnimator>().Play(aniName);
    }

    private void _animationEventTrigger(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame)
    {
        // Only frames whose eventInt is 1 play the title sound, and only while sound is on in
        // GameData; an AudioSource must sit on this same object.
        if (clip.frames[frame].eventInt == 1)
        {
            if (Singleton<GameData>.Instance.Sound)
                GetComponent<AudioSource>().PlayOneShot(soundTitle);
        }
    }

    public void onShareButton()
    {
        // Unity's EncodeToPNG needs a readable texture, so the texture passed to initSharePopup
        // must be CPU-readable.
        byte[] bytes = _texture.EncodeToPNG();
        // The file is named by the local time down to the second, so two shares in the same second
        // write to the same file.
        string path = Path.Combine(Application.persistentDataPath, DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
        File.WriteAllBytes(path, bytes);

        // In the editor only the PNG is written and the analytics event is sent.
        if (!Application.isEditor)
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");

            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            intentObject.Call<AndroidJavaObject>("setType", "image/*");

            AndroidJavaObject fileObject = new AndroidJavaObject("java.io.File", path);
            string packageName = currentActivity.Call<string>("getPackageName");
            // getUriForFile throws unless the app declares a FileProvider with exactly this
            // package-based authority.
            string authority = packageName + ".fileprovider";

            var fileProviderClass = new AndroidJavaClass("android.support.v4.content.FileProvider");
            AndroidJavaObject uriObject = fileProviderClass.CallStatic<AndroidJavaObject>("getUriForFile", currentActivity, authority, fileObject);

            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), _message);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");

            // The chooser is created with an empty title and started from the current Unity
            // activity.
            AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, string.Empty);
            currentActivity.Call("startActivity", jChooser);
        }

        // Sent on every platform, after the file is written.
        AnalyticsEventManager.getInstance().sendShare(GameData.ANALYTICS_SHARE.share_bestscore);
    }

    public void onClose()
    {
        if (_showResult != null)
            _showResult();

        // Destroying the object still runs OnDisable, which removes the popup from GameData's
        // list.
        Destroy(gameObject);
    }

    public void onSelectClose()
    {

    }
}
