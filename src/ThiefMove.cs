using UnityEngine;
using System.Collections;

/// <summary>
/// Thief character moved by GameMgr one stair at a time; animation event 1 plays its audio, event
/// 2 starts the fall once it is caught.
/// </summary>
public class ThiefMove : MonoBehaviour {
	tk2dSpriteAnimator anim;
	Transform _playerTransform;

	private bool bDrop;
	public AudioClip DropSound;

	bool _isLeftWarking;

	void Awake()
	{
		anim = GetComponent<tk2dSpriteAnimator>();
		anim.AnimationEventTriggered = AniEventTrigger;
		_playerTransform = transform;
		_isLeftWarking = false;
		bDrop = false;
		anim.Play("thief_idle");
	}

	void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3)
	{
		if (arg2.frames[arg3].eventInt == 1)
		{
			if (Singleton<GameData>.Instance.Sound)
				GetComponent<AudioSource>().Play();
		}
		else if (arg2.frames[arg3].eventInt == 2)
		{
			// Falling only starts at this animation frame, so the drop clip's lead-in plays in
			// place.
			bDrop = true;
			if (Singleton<GameData>.Instance.Sound) GetComponent<AudioSource>().PlayOneShot(DropSound);
		}
	}

	void dropAction()
	{
		if (bDrop)
		{
			// Falls 30 units per second while bDrop is set.
			_playerTransform.Translate(new Vector3(0, -30 * Time.deltaTime, 0));
		}
	}

	/// <summary>
	/// Drops for WaitTime seconds, then calls showRevivePopup once.
	/// </summary>
	IEnumerator thiefDropAni(float WaitTime)
	{
		float fTime = 0;
		while (true)
		{
			if (fTime >= WaitTime)
			{
				Singleton<GameData>.Instance.showRevivePopup();
				fTime = 0;
				break;
			}
			dropAction();
			fTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	public void ThiefCatch()
	{
		// Marking failure first stops later turn and up inputs from replaying walk animations over
		// the drop.
		Singleton<GameData>.Instance.Failed = true;
		anim.Play("thief_drop");
		StartCoroutine(thiefDropAni(2));
	}

	public void ThiefTurn(bool isTurn)
	{
		if (Singleton<GameData>.Instance.Failed) {
			return;
		}
		if (isTurn)
		{
			// Flips only x; y and z are forced to 1.
			_playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
			thiefMove();
		}
	}

	public void ThiefUp(bool isTurn)
	{
		if (Singleton<GameData>.Instance.Failed) {
			return;
		}
		if (!isTurn)
		{
			thiefMove();
		}
	}

	void thiefMove()
	{
		// Alternates left and right walk clips on each step, starting with right.
		if (_isLeftWarking)
		{
			_isLeftWarking = false;
			anim.Play("thief_left");
		}
		else
		{
			_isLeftWarking = true;
			anim.Play("thief_right");
		}
	}
}
