/*
 * Controls one little demon sprite that is bound to a stair. setLittleDemon shows it and records
 * the stair. kickLittleDemon swaps to a squashed sprite and flings the demon for one second. Then
 * initLittleDemon resets and hides it. isActive and stairsCount let the caller match the demon
 * against the player's stair.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LittleDemonManager : MonoBehaviour {

	private bool _isActive;
	private int _stairsCount;

	public bool isActive
	{
		get
		{
			return _isActive;
		}
	}
	
	public int stairsCount
	{
		get
		{
			return _stairsCount;
		}
	}
	
	/// <summary>
	/// Undoes the scale and rotation left by the kick flight, so the object is ready to be reused.
	/// </summary>
	public void initLittleDemon()
	{
		GameObject littleDemonObject = gameObject;

		littleDemonObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		littleDemonObject.transform.localRotation = Quaternion.identity;
		
		_isActive = false;
		littleDemonObject.SetActive(false);
	}

	public void setLittleDemon(int stairsCount)
	{
		_isActive = true;
		_stairsCount = stairsCount;
		GameObject littleDemonObject = gameObject;

		littleDemonObject.SetActive(true);
		littleDemonObject.GetComponent<tk2dSpriteAnimator>().Play("modedemon_little");
	}

	public void kickLittleDemon(bool isLeft)
	{
		GameObject littleDemonObject = gameObject;

		littleDemonObject.GetComponent<tk2dSpriteAnimator>().Stop();
		littleDemonObject.GetComponent<tk2dSprite>().SetSprite("character_littledevil_5"); // 찌그러진 스프라이트

		StartCoroutine(KickLittleDemonAnimation(1.0f, isLeft, littleDemonObject));
	}
	
	/// <summary>
	/// Each frame moves the demon 20 units/s sideways and 10 units/s up in world space, spins it
	/// 360°/s, and grows it. isLeft sends it toward +x. At the 1.0s limit the scale is about 4.5,
	/// because 1 + 1.0 × 3.5 = 4.5.
	/// </summary>
	IEnumerator KickLittleDemonAnimation(float maxTime, bool isLeft, GameObject kickObject)
	{
		float nowTime = 0.0f;
		
		while(true)
		{
			if(nowTime >= maxTime)
			{
				initLittleDemon();
				break;
			}
			
			int posX = 1;
		
			if(isLeft == false)
			{
				posX = -1;
			}
			
			kickObject.transform.Translate((Time.deltaTime * 20.0f * posX), (Time.deltaTime * 10.0f), 0.0f, Space.World);
			kickObject.transform.Rotate(new Vector3(0.0f, 0.0f, (Time.deltaTime * 360.0f * posX)));
			kickObject.transform.localScale = new Vector3((1.0f + (nowTime * 3.5f)), (1.0f + (nowTime * 3.5f)), 1.0f);

			nowTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}
}
