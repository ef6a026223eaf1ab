/*
 * Plays a photo-taking sequence. A photographer sprite slides up from below, the picture appears
 * with a shutter sound, and the sprite slides back out. initTakePicture sets the side and the
 * callback and starts the slide, and Update moves the sprite. The shutter step schedules the
 * object's destruction one second later.
 */
using UnityEngine;
using System;

public class TakePictureManager : MonoBehaviour {

    public GameObject takePicture;

    public GameObject photographer;

    public AudioClip soundShutter;

    private Action _completeTakePicture;

    private float _positionX;

    private float _positionY;

    private bool _isShowPhotographer;

    private bool _isHidePhotographer;

    private string _aniName = "ui_share_photographer";

    /// <summary>
    /// Both slides move at 2000 units per second, so the 360-unit trip between -1000 and -640 takes
    /// about 0.18 s.
    /// </summary>
    private void Update() {
        if (_isShowPhotographer) {
            _positionY += Time.deltaTime * 2000f;

            // The arrival callback runs once, before the clamp and the flag reset.
            if (_positionY >= -640f) {
                _completeShowPhotographer();
                _positionY = -640f;
                _isShowPhotographer = false;
            }
            photographer.transform.localPosition = new Vector3(_positionX, _positionY, 0f);
        }

        if (_isHidePhotographer) {
            _positionY -= Time.deltaTime * 2000f;
            if (_positionY <= -1000f) {
                _positionY = -1000f;
                _isHidePhotographer = false;
            }
            photographer.transform.localPosition = new Vector3(_positionX, _positionY, 0f);
        }
    }

    public void initTakePicture(Action completeTakePicture, bool isLeft = true) {
        _completeTakePicture = completeTakePicture;

        // A negative x scale mirrors the sprite for the right-hand side.
        if (isLeft) {
            _positionX = -125f;
            photographer.transform.localScale = new Vector3(7f, 7f, 1f);
        } else {
            _positionX = 125f;
            photographer.transform.localScale = new Vector3(-7f, 7f, 1f);
        }

        _positionY = -1000f;
        photographer.transform.localPosition = new Vector3(_positionX, _positionY, 0f);
        photographer.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 5, 0.1f, false);

        _isShowPhotographer = true;
    }

    private void _completeShowPhotographer() {
        takePicture.SetActive(true);
        if (Singleton<GameData>.Instance.Sound) {
            this.GetComponent<AudioSource>().PlayOneShot(soundShutter);
        }
        // Destruction is timed from the shutter, not from the hide slide. The object goes away one
        // second later wherever the sprite is.
        Invoke("_completeHidePhotographer", 1f);
        photographer.GetComponent<AnimationManager>().playAnimation(_aniName, false, _completePictureAnimation);
    }

    /// <summary>
    /// Starts the slide back down and calls the stored callback, which is invoked without a null
    /// check.
    /// </summary>
    private void _completePictureAnimation() {
        _isHidePhotographer = true;
        _completeTakePicture();
    }

    private void _completeHidePhotographer() {
        Destroy(this.gameObject);
    }
}
