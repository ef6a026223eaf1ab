/*
 * On its first call, registers the "new" icon's NGUI sprite animation with the sibling
 * AnimationManager, then plays it looping; later calls only replay it.
 */
using UnityEngine;

public class CollectionNewAnimationManager : MonoBehaviour 
{
	private string _aniName = "ui_icon_new";

	public void runNewAnimation(){
		if(!GetComponent<AnimationManager>().existAnimationName(_aniName)){
			GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 5, 0.15f, false);
		}
		GetComponent<AnimationManager>().playAnimationLoop(_aniName);
	}
}
