/*
 * Animates and places the selected pet, doing nothing when no pet is selected. Start loads the
 * library and plays idle. Each petAnimation call picks one clip: numbered chameleon clips, a
 * pending transform clip, or a walking clip. A lock flag swaps the material to the grayscale
 * shader, and the optional SpriteChanged hook reapplies it on each sprite change.
 */
using UnityEngine;

public class PetMove : MonoBehaviour {
	public tk2dSpriteAnimator anim;

	Transform _petTransform;
	/// <summary>
	/// Next chameleon clip number, counting from 1 to the level's limit and then wrapping to 1.
	/// </summary>
	int _aniIndex;
	/// <summary>
	/// Set at the end of Start; before that initPet only clears the transform flag, as
	/// _petTransform is still unassigned.
	/// </summary>
	bool _isStartPet;

	bool _isTransformAnimation;
	public bool isTransformAnimation{
		get{ return _isTransformAnimation;}
		set{ _isTransformAnimation = value;}
	}
	string _transformAnimationName = string.Empty;
	public string transformAnimationName{
		get{ return _transformAnimationName;}
		set{ _transformAnimationName = value;}
	}
	void Start(){
		anim = GetComponent<tk2dSpriteAnimator> ();
		_petTransform = transform;
		_aniIndex = 1;
		if (Singleton<UserData>.Instance.selectedPetID != GameData.PET_ID.PET_EMPTY) {
			setAnimationLibrary(Singleton<GameData>.Instance.SelectPet);
			playStandardAnimation(Singleton<GameData>.Instance.SelectPet);
		}
		_isTransformAnimation = false;
		_isStartPet = true;
	}

	public void initPet(){
		if (_isStartPet) {
			_aniIndex = 1;
			// Undoes any mirroring left by setPosition turns.
			_petTransform.localScale = new Vector3 (1, 1, 1);
			if (Singleton<UserData>.Instance.selectedPetID != GameData.PET_ID.PET_EMPTY)
				playStandardAnimation(Singleton<GameData>.Instance.SelectPet);
		}
		_isTransformAnimation = false;
	}

	bool _isLock;
	bool _isSetSpriteChangedEvent;

	public void setAnimationLibrary(GameData.PET_ID petID){
		string aniName = AnimationCollectionManager.getInstance ().getPetAnimation (petID).ToString();
		GetComponent<tk2dSpriteAnimator> ().Library = Resources.Load ("Animation/"+aniName, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
	}

	/// <summary>
	/// set the Sprite Changed.
	/// when change sprite, check the isLock value and set the shader.
	/// </summary>
	public void setSpriteChangedEvent(){
		// Prevents a double subscription, which would run the handler twice per change.
		if (_isSetSpriteChangedEvent) {
			return;
		}
		_isSetSpriteChangedEvent = true;
		GetComponent<tk2dSprite> ().SpriteChanged += changedSprite;
	}
		
	public void removeSpriteChangedEvent(){
		if (!_isSetSpriteChangedEvent) {
			return;
		}
		_isSetSpriteChangedEvent = false;
		GetComponent<tk2dSprite> ().SpriteChanged -= changedSprite;
	}

	public void setIsLock(bool isLock){
		_isLock = isLock;
	}

	/// <summary>
	/// Only ever applies grayscale; updateShader is what restores the default shader.
	/// </summary>
	void changedSprite(tk2dBaseSprite obj){
		if (_isLock) {
			GetComponent<MeshRenderer> ().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
		}
	}
		

	void updateShader(){
		if (_isLock) {
			GetComponent<MeshRenderer> ().material.shader = Singleton<GameData>.Instance.GameManager.shaderGrayScale;
		} else {
			GetComponent<MeshRenderer> ().material.shader = Singleton<GameData>.Instance.GameManager.shaderDefault;
		}
	}

	public void petAnimation(bool isWalking){
		if (Singleton<GameData>.Instance.Failed || Singleton<UserData>.Instance.selectedPetID == GameData.PET_ID.PET_EMPTY) {
			return;
		}

		//펫이 카멜레온이면
		if (Singleton<GameData>.Instance.SelectPet == GameData.PET_ID.PET_CHAMELEON) {
			//스탭밸과 맥스 숫자
			int successStepvalue = 1;
			// This branch ignores isWalking and leaves any pending transform clip unplayed.
			int petLevelForChameleon = Singleton<UserData>.Instance.getPetLevel(GameData.PET_ID.PET_CHAMELEON);
			// Level 1 allows 1 clip, 2 allows 3, 3 allows 5, any other level 7; at level 2 it
			// plays left1, left2, left3, then left1 again.
			if (petLevelForChameleon == 1)
				successStepvalue = 1;
			else if (petLevelForChameleon == 2)
				successStepvalue = 3;
			else if (petLevelForChameleon == 3)
				successStepvalue = 5;
			else
				successStepvalue = 7;

			string petImgPathName = "Pet_chameleon_left";
			petImgPathName += _aniIndex;

			//인덱스를 계산해준다.
			if (_aniIndex < successStepvalue) {
				_aniIndex++;
			} else {
				_aniIndex = 1;
			}
			anim.Play (petImgPathName);
		} else if(_isTransformAnimation){
			// Cleared after playing, so the transform clip runs for one call only.
			anim.Play (_transformAnimationName);
			_isTransformAnimation = false;
		} else if (isWalking) {
			// Clips come from SelectPet, while the guard above checks UserData's selectedPetID.
			anim.Play (Singleton<GameData>.Instance.PetPath [Singleton<GameData>.Instance.SelectPet].aniRight);
		} else {
			anim.Play (Singleton<GameData>.Instance.PetPath [Singleton<GameData>.Instance.SelectPet].aniLeft);
		}
	}

	/// <summary>
	/// Differs from playLockAnimation only in the lock flag, which updateShader maps to the default
	/// or grayscale shader.
	/// </summary>
	public void playStandardAnimation(GameData.PET_ID petID){
		anim.Play (Singleton<GameData>.Instance.PetPath[petID].aniIdle);
		_isLock = false;
		updateShader ();
	}

	public void playLockAnimation(GameData.PET_ID petID){
		anim.Play (Singleton<GameData>.Instance.PetPath[petID].aniIdle);
		_isLock = true;
		updateShader ();
	}

	/// <summary>
	/// Sets the position.
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="isTurn">뒤집어지는 애니메이션의 여부확인</param>
	public void setPosition(Vector3 pos,bool isTurn){
		if (Singleton<UserData>.Instance.selectedPetID == GameData.PET_ID.PET_EMPTY) {
			return;
		}
		_petTransform.localPosition = pos;
		if (isTurn) {
			// Negating x mirrors the pet on each turn, so two turns restore its facing; initPet
			// resets the scale.
			_petTransform.localScale = new Vector3 (_petTransform.localScale.x * (-1), 1, 1);
		}
	}
}
