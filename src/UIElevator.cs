/*
 * Plays the elevator's entry animation and calls the caller's delegate once that clip completes;
 * the door and exit methods do nothing.
 */
using UnityEngine;

public class UIElevator : MonoBehaviour {

	tk2dSpriteAnimator anim;

	public delegate void InActionDelegate();
	private InActionDelegate _inActionDelegate;

	public AudioClip soundIn;
	public AudioClip soundOut;
	public AudioClip soundStop;
	
	
	void Start () {
		anim = GetComponent<tk2dSpriteAnimator> ();
	}
	
	public void inAction(InActionDelegate actionDelegate) {
		anim.Play ("item_elevator_in");
		_inActionDelegate = actionDelegate;
		anim.AnimationCompleted = completeInAnimation;
	}
	
	void completeInAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
		// Clearing the handler first keeps later clips from calling the delegate again.
		anim.AnimationCompleted = null;
		_inActionDelegate ();
	}
	
	public void openDoor() {

	}
	
	public void closeDoor() {

	}
	
	public void outAction() {
	}
}
