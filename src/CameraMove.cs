/*
 * Keeps the camera 10 units back from the player and raised by _cameraPositionY (2.5 by default).
 * On the start screen it snaps to that spot each frame; during play it tweens there with iTween
 * over 0.4 s, and it stops following once the game has failed. updatePosition snaps at once, and
 * ResetPos tweens in 0.01 s and clears Reset.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour
{
	public GameObject		objPlayer;
	
	public bool				Reset;
	GameObject				_myObject;
	Transform				_transform;

    float                   _cameraPositionY = 2.5f;

    public float cameraPositionY
    {
        get { return _cameraPositionY; }
    }

    void Start ()
	{
		Reset = false;
        // The player is found by its clone name at Start; setPlayer can replace it later.
        objPlayer = GameObject.Find("Player_Prefab(Clone)");

		_myObject = this.gameObject;
		_transform = this.transform;
	}

    public void setPlayer( GameObject player )
    {
        objPlayer = player;
    }

    public void setCameraPositionY( float positionY )
    {
        _cameraPositionY = positionY;
    }

    void Update()
    {
        if (Singleton<GameData>.Instance.Failed)
            return;

       if (Singleton<GameData>.Instance.UIScene == GameData.UI_SCENE.UI_START )
        {
            _transform.position = objPlayer.transform.position + new Vector3(0, _cameraPositionY, -10.0f);
        }
        else if (Singleton<GameData>.Instance.UIScene == GameData.UI_SCENE.UI_GAMEING)
        {
            // A new 0.4 s tween is started every frame toward the current target, so the camera
            // trails the player smoothly.
            iTween.MoveTo(_myObject, objPlayer.transform.position + new Vector3(0, _cameraPositionY, -10.0f), 0.4f);
        }
    }

    public void updatePosition()
    {
        _transform.position = objPlayer.transform.position + new Vector3(0, _cameraPositionY, -10.0f);
    }

    public void ResetPos()
    {
        iTween.MoveTo(_myObject, objPlayer.transform.position + new Vector3(0, _cameraPositionY, -10.0f), 0.01f);
        Reset = false;
    }
}
