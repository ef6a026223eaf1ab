/*
 * Shows a score screenshot with share and give-up buttons, plus a delayed "new record" animation
 * whose frame event plays a sound. initSharePopup must run before onShareButton, because it stores
 * the texture, the share text and the result callback. Sharing writes the texture as a PNG under
 * the persistent data path. Outside the editor, it then hands the PNG to an Android send intent
 * built with AndroidJavaObject calls. Both sharing and closing go through onClose, which runs the
 * stored callback and destroys the popup, and the popup sits in GameData.popupUIList while
 * enabled.
 */
using UnityEngine;
using System.IO;

public class SharePopupManager : MonoBehaviour, IPopupUI {
    public UITexture screenshot;
    public GameObject shareButton;
    public GameObject closeButton;
    
    public GameObject shareNewRecord;
    public AudioClip soundTitle;
    
    private string _message;
    private string _title;
    private Texture2D _texture;
    
    /// <summary>
    /// Called once from onClose when it is not null; a null value is allowed and simply skipped.
    /// </summary>
    private System.Action _showResult;
    private string _imagePath;
    
    /// <summary>
    /// Hooks the frame-event handler before any clip is played, so the sound event on the record
    /// animation is not missed.
    /// </summary>
    void Start() {
        shareNewRecord.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _animationEventTrigger;
    }
    
    /// <summary>
    /// Resets _imagePath and picks Korean or English sprites for both buttons. It hides the record
    /// badge, then stores the title, the share text, the texture and the callback for later use.
    /// </summary>
    public void initSharePopup(Texture2D texture, int score, System.Action showResult) {
        _imagePath = string.Empty;
        
        if (LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN == Singleton<LanguageMgr>.Instance.LanguageType) {
            shareButton.GetComponent<UISprite>().spriteName = "ui_share_button_kr";
            closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_kr";
        }
        else {
            shareButton.GetComponent<UISprite>().spriteName = "ui_share_button";
            closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_en";
        }
        
        shareNewRecord.SetActive(false);
        // Invoke looks the method up by its name string, so renaming _runNewRecordAnimation would
        // silently stop the badge from appearing 0.35 s later.
        Invoke("_runNewRecordAnimation", 0.35f);
        
        _title = Singleton<LanguageMgr>.Instance.getTitle();
        _message = "https://play.google.com/store/apps/details?id=com.example.InfiniteStaircase";
        
        screenshot.mainTexture = texture;
        _texture = texture;
        _showResult = showResult;
    }

    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this as IPopupUI);
    }
    
    void OnDisable() {
        if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this as IPopupUI)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this as IPopupUI);
        }
    }
    
    private void _runNewRecordAnimation() {
        shareNewRecord.SetActive(true);
        shareNewRecord.GetComponent<tk2dSpriteAnimator>().Play("share_newrecord");
    }
    
    //sound on effect
    private void _animationEventTrigger(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame) {
        // Only frames tagged with eventInt 1 play soundTitle, and only while the Sound setting is
        // on.
        if(clip.frames[frame].eventInt == 1) {
            if (Singleton<GameData>.Instance.Sound) {
                GetComponent<AudioSource>().PlayOneShot(soundTitle);
            }
        }
    }
    
    public void onShareButton() {
        byte[] byteArray;
        string filePath;
        string dateString;
        AndroidJavaClass uClass;
        AndroidJavaObject uActivity;
        AndroidJavaObject file;
        string fileUri;
        string packageName;
        
        byteArray = _texture.EncodeToPNG();
        // The file name is the local time down to the second, so two shares within the same second
        // write to the same file.
        dateString = System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss");
        filePath = Path.Combine(Application.persistentDataPath, dateString + ".png");
        File.WriteAllBytes(filePath, byteArray);

        // In the editor only the PNG is written; the Android intent is built only on a device.
        if(!Application.isEditor) {
            uClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            uActivity = uClass.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            file = new AndroidJavaObject("java.io.File", filePath);
            packageName = uActivity.Call<string>("getPackageName");
            // The authority given to getUriForFile is the package name plus ".fileprovider".
            // Android FileProvider needs this to match a provider declared for the app.
            fileUri = packageName + ".fileprovider";
            AndroidJavaClass fileProviderClass = new AndroidJavaClass("android.support.v4.content.FileProvider");
            AndroidJavaObject uriObject = fileProviderClass.CallStatic<AndroidJavaObject>("getUriForFile", uActivity, fileUri, file);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
            
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), _message);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");

            AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "");
            intentObject.Call<AndroidJavaObject>("setType", "image/jpeg");
            
            uActivity.Call("startActivity", jChooser);
        }

        // Sends the share analytics event, then closes, which runs the result callback.
        AnalyticsEventManager.getInstance().sendShare(GameData.ANALYTICS_SHARE.share_bestscore);
        onClose();
    }
    
    /// <summary>
    /// Runs the stored callback, if there is one, and then destroys the popup.
    /// </summary>
    public void onClose() {
        if(_showResult != null) {
            _showResult();
        }
        Destroy(gameObject);
    }
    
    public void onSelectClose() {
    }
}
