/*
 * Shows a ricecake item while it spins and hides it once its collect animation finishes;
 * isActiveItem tracks visibility.
 */
using UnityEngine;

public class RicecakeManager : MonoBehaviour 
{
	tk2dSpriteAnimator	_anim;

	bool				_isActiveItem;

	public bool isActiveItem
	{
		get { return _isActiveItem; }
	}

	void Awake ()
	{
		_anim = GetComponent< tk2dSpriteAnimator >();
		
		// Every clip completion, including "ricecake_turn", runs the hide handler.
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	public void setItem ()
	{
		_isActiveItem = false;

		gameObject.SetActive( false );
	}

	public void turnItem ()
	{
		_isActiveItem = true;

		gameObject.SetActive( true );

		_anim.Play( "ricecake_turn" );
	}

	public void getItem ()
	{
		_anim.Play( "ricecake_get" );
	}

	void _completeGetItemAnimation ( tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip )
	{
		gameObject.SetActive( false );

		_isActiveItem = false;
	}
}
