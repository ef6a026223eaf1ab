using UnityEngine;
using System.Collections;

/// <summary>
/// The reward icon the character shop throws up when the random reward is claimed: it swells,
/// rises and shrinks away, then hands over to the shop's callback, which removes it.
/// </summary>
public class RandomRewardManager : MonoBehaviour
{
	private const float POP_TIME = 0.2f;
	private const float RISE_TIME = 0.6f;
	private const float RISE_DISTANCE = 120f;

	private System.Action _completeAnimation;

	public void setAnimation(System.Action completeAnimation)
	{
		_completeAnimation = completeAnimation;

		StartCoroutine(_runAnimation());
	}

	private IEnumerator _runAnimation()
	{
		// The shop copies the reward slot's scale and position onto the icon before this starts.
		Vector3 startScale = transform.localScale;
		Vector3 startPosition = transform.localPosition;
		float nowTime = 0f;

		// Swells to 1.5 times its size.
		while (nowTime < POP_TIME)
		{
			nowTime += Time.deltaTime;
			float rate = nowTime < POP_TIME ? nowTime / POP_TIME : 1f;
			transform.localScale = startScale * (1f + 0.5f * rate);
			yield return null;
		}

		// Rises while shrinking back to nothing.
		nowTime = 0f;
		while (nowTime < RISE_TIME)
		{
			nowTime += Time.deltaTime;
			float rate = nowTime < RISE_TIME ? nowTime / RISE_TIME : 1f;
			transform.localScale = startScale * (1.5f * (1f - rate));
			transform.localPosition = startPosition + new Vector3(0f, RISE_DISTANCE * rate, 0f);
			yield return null;
		}

		if (_completeAnimation != null)
		{
			_completeAnimation();
		}
	}
}
