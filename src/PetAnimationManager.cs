/*
 * Loads a pet's animation library and plays its idle clip; initPet must run first so the
 * parameterless playIdleAnimation has a stored idle name.
 */
using UnityEngine;

public class PetAnimationManager : MonoBehaviour {

	/// <summary>
	/// The pet's idle clip, set by initPet for the parameterless overload.
	/// </summary>
	string _idleAniName;

	public void initPet(GameData.PET_ID petID){
		string aniName = AnimationCollectionManager.getInstance ().getPetAnimation (petID).ToString();
		// A missing asset or one of the wrong type makes the as cast set Library to null.
		GetComponent<tk2dSpriteAnimator> ().Library = Resources.Load ("Animation/"+aniName, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
		_idleAniName = Singleton<GameData>.Instance.PetPath [petID].aniIdle;
	}

	public void playIdleAnimation(){
		playIdleAnimation (_idleAniName);
	}

	public void playIdleAnimation(string aniName){
		GetComponent<tk2dSpriteAnimator> ().Play (aniName);
	}


}
