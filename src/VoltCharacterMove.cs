using UnityEngine;
using System.Collections;

/// <summary>
/// Megavolt mode's shocked character: StageMgr hides the player, puts this object on the struck
/// stair and calls DropCharacter, which ends the run. Animation event 2 starts the fall.
/// </summary>
public class VoltCharacterMove : MonoBehaviour {
	tk2dSpriteAnimator anim;
	Transform _playerTransform;

	private bool bDrop;
	public AudioClip DropSound;

	void Awake()
	{
		anim = GetComponent<tk2dSpriteAnimator>();
		anim.AnimationEventTriggered = AniEventTrigger;
		_playerTransform = transform;
	}

	void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3)
	{
		if (arg2.frames[arg3].eventInt == 2)
		{
			// Falling only starts at this animation frame, so the shock plays in place first.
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
	IEnumerator voltDropAni(float WaitTime)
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

	public void DropCharacter()
	{
		// The run is marked failed, so GameMgr takes no more input.
		Singleton<GameData>.Instance.Failed = true;
		bDrop = false;
		anim.Play("megavolt_character_drop");
		StartCoroutine(voltDropAni(2));
	}
}
