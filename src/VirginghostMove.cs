/*
 * Drives the ghost's walking, turning and caught-drop animations with tk2dSpriteAnimator.
 * Animation frame events play the step sound or start the fall. virginghostCatch marks the game
 * failed and runs a two-second drop before calling showRevivePopup. Once GameData.Failed is set,
 * the turn and up handlers do nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class VirginghostMove : MonoBehaviour {
    public tk2dSpriteAnimator anim;
    Transform _playerTransform;

    private bool bDrop;
    public AudioClip DropSound;
    public AudioClip ClearSound;

    bool _isLeftWarking;
    // Use this for initialization
    void Awake()
    {
        anim = GetComponent<tk2dSpriteAnimator>();
        // A frame with eventInt 1 plays the AudioSource's own clip, and eventInt 2 starts the fall
        // and plays DropSound. Both sounds play only when GameData.Sound is on.
        anim.AnimationEventTriggered = AniEventTrigger;
        _playerTransform = transform;
    }

    public void initVirginghost() {
        // Resets the walking side, the fall flag and the normal sorting order of 5 before a run.
        _isLeftWarking = false;
        bDrop = false;
        GetComponent<tk2dSprite>().SortingOrder = 5;
        anim.Play("virginghost_idle");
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
            bDrop = true;
            if (Singleton<GameData>.Instance.Sound) GetComponent<AudioSource>().PlayOneShot(DropSound);
        }
    }

    void dropAction()
    {
        // Moves down 30 units per second, but only after a frame event has set bDrop.
        if (bDrop)
        {
            _playerTransform.Translate(new Vector3(0, -30 * Time.deltaTime, 0));
        }
    }

    /// <summary>
    /// Loops until WaitTime seconds have passed, then requests the revive popup. For example, with
    /// the 2 seconds from virginghostCatch and bDrop set 0.5 seconds in, the ghost falls about 45
    /// units.
    /// </summary>
    IEnumerator virginghostDropAni(float WaitTime)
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

    public void virginghostCatch()
    {
        Singleton<GameData>.Instance.Failed = true;
        // Sorting order 7 draws the falling ghost above its normal order of 5.
        GetComponent<tk2dSprite>().SortingOrder = 7;
        anim.Play("virginghost_eventmode_drop");
        StartCoroutine(virginghostDropAni(2));
    }

    public void virginghostTurn(bool isTurn)
    {   
        if (Singleton<GameData>.Instance.Failed) {
            return;
        }
        if (isTurn)
        {
            // Mirrors the sprite by negating the x scale while forcing y and z to 1, then takes a
            // step.
            _playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1, 1, 1);
            virginghostMove();
        }
    }

    public void virginghostUp(bool isTurn)
    {
        if (Singleton<GameData>.Instance.Failed) {
            return;
        }
        // Steps only when not turning, since virginghostTurn already takes a step on a turn.
        if (!isTurn)
        {
            virginghostMove();
        }
    }

    public void updateVirginghostPosition(Vector3 updatePosition)
    {
        _playerTransform.position = updatePosition;
    }

    public void virginghostMove()
    {
        // Each call alternates between the left and right walk clips.
        if (_isLeftWarking)
        {
            _isLeftWarking = false;
            anim.Play("virginghost_left");
        }
        else
        {
            _isLeftWarking = true;
            anim.Play("virginghost_right");
        }
    }
}
