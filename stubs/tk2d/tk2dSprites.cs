// Stand-in for the 2D Toolkit (tk2d): sprites (tk2dBaseSprite, tk2dSprite) and the camera (tk2dCamera).
// The sprite collections are art and not written: a sprite draws nothing, raises SpriteChanged when it is
// set, and measures one unit a side.
using System;
using UnityEngine;

public abstract class tk2dBaseSprite : MonoBehaviour
{
	public event Action<tk2dBaseSprite> SpriteChanged;

	public int SortingOrder { get; set; }

	public void SetSprite(string spriteName)
	{
		if (SpriteChanged != null)
			SpriteChanged(this);
	}

	// The sprite's own (untransformed) bounds, as tk2d gives them.
	public Bounds GetBounds()
	{
		return new Bounds(new Vector3(1f, 1f, 0f));
	}
}

public class tk2dSprite : tk2dBaseSprite
{
}

public class tk2dCamera : MonoBehaviour
{
	float _zoomFactor = 1f;

	public float ZoomFactor
	{
		get { return _zoomFactor; }
		set { _zoomFactor = value; }
	}
}
