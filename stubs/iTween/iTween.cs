// Stand-in for iTween: MoveTo moves the target's world position to a point over the given seconds of
// game time (a straight line), then the tween removes itself. A new MoveTo on the same target takes over
// from where the target is, as iTween's newer tween replaces the older one.
using System;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 _from;
	Vector3 _to;
	float _time;
	float _elapsed;
	bool _moving;
	bool _finished;

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		iTween tween = target.GetComponent<iTween>();
		if (tween == null || tween._finished)
			tween = target.AddComponent<iTween>();
		tween._from = target.transform.position;
		tween._to = position;
		tween._time = time;
		tween._elapsed = 0f;
		tween._moving = true;
	}

	void Update()
	{
		if (!_moving)
			return;
		_elapsed += Time.deltaTime;
		float t = _time > 0f ? Math.Min(1f, _elapsed / _time) : 1f;
		transform.position = _from + (_to - _from) * t;
		if (t < 1f)
			return;
		_moving = false;
		_finished = true;
		Destroy(this);
	}
}
