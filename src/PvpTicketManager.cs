using UnityEngine;

/// <summary>
/// Match ticket sprite that plays a turn animation and a collect animation.
/// </summary>
public class PvpTicketManager : MonoBehaviour
{
    private tk2dSpriteAnimator anim;

    public AudioClip getSound;
    public string getAniName;

    private bool _isActiveItem;
    public bool isActiveItem {
        get { return _isActiveItem; }
    }
    
	void Awake ()
	{
	    // anim is assigned only in Awake, so calling either animation method before Awake has run
	    // would dereference null.
	    anim = GetComponent<tk2dSpriteAnimator>();

        _isActiveItem = false;
	}

    public void turnAnimation()
    {
        gameObject.SetActive(true);
        _isActiveItem = true;
        anim.Play("pvp_turn");
    }

    public void getAnimation()
    {
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GetComponent<AudioSource>().PlayOneShot(getSound);
        }
        anim.Play(getAniName);
    }
}
