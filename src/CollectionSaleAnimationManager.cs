/*
 * Registers the "sale" icon's NGUI sprite animation with the sibling AnimationManager on its first
 * call, then plays it looping; later calls only restart it.
 */
using UnityEngine;

public class CollectionSaleAnimationManager : MonoBehaviour 
{
	private string _aniName = "ui_icon_sale";

	public void runSaleAnimation(){
		if(!GetComponent<AnimationManager>().existAnimationName(_aniName)){
			GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 5, 0.15f, false);
		}
		GetComponent<AnimationManager>().playAnimationLoop(_aniName);
	}
}
