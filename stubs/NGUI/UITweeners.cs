// Stand-in for the NGUI kit: the tweens (UITweener, TweenAlpha, TweenScale, TweenPosition, TweenColor).
// A tween plays while it is enabled: each frame it moves from its from-value toward its to-value over
// `duration` seconds of game time, and when it gets there it disables itself, as NGUI's one-shot tweens do.
// The from/to values the prefabs would hold are not written, so TweenScale, TweenPosition and TweenColor
// take the object's own value for both when they are added; TweenAlpha's are set by the code.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	float _factor;

	public void PlayForward()
	{
		enabled = true;
	}

	public void ResetToBeginning()
	{
		_factor = 0f;
		OnUpdate(0f);
	}

	void Update()
	{
		_factor = duration > 0f ? System.Math.Min(1f, _factor + Time.deltaTime / duration) : 1f;
		OnUpdate(_factor);
		if (_factor >= 1f)
			enabled = false;
	}

	internal abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	internal override void OnUpdate(float factor)
	{
		UIRect rect = GetComponent<UIRect>();
		if (rect != null)
			rect.alpha = from + (to - from) * factor;
	}
}

public class TweenScale : UITweener
{
	Vector3 _from;
	Vector3 _to;

	void Awake()
	{
		_from = transform.localScale;
		_to = _from;
	}

	internal override void OnUpdate(float factor)
	{
		transform.localScale = _from + (_to - _from) * factor;
	}
}

public class TweenPosition : UITweener
{
	Vector3 _from;
	Vector3 _to;

	void Awake()
	{
		_from = transform.localPosition;
		_to = _from;
	}

	internal override void OnUpdate(float factor)
	{
		transform.localPosition = _from + (_to - _from) * factor;
	}
}

public class TweenColor : UITweener
{
	Color _from = Color.white;
	Color _to = Color.white;

	void Awake()
	{
		UIWidget widget = GetComponent<UIRect>() as UIWidget;
		if (widget != null)
		{
			_from = widget.color;
			_to = _from;
		}
	}

	internal override void OnUpdate(float factor)
	{
		UIWidget widget = GetComponent<UIRect>() as UIWidget;
		if (widget != null)
		{
			Color c = widget.color;
			c.r = _from.r + (_to.r - _from.r) * factor;
			c.g = _from.g + (_to.g - _from.g) * factor;
			c.b = _from.b + (_to.b - _from.b) * factor;
			c.a = _from.a + (_to.a - _from.a) * factor;
			widget.color = c;
		}
	}
}
