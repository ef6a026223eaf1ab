// Stand-in for the NGUI kit: the input camera, grid, scroll view, progress bar and button sound
// (UICamera, UIGrid, UIScrollView, UIProgressBar, UIPlaySound). Touches arrive here as the host's
// `press` commands, so nothing drags a view or a bar: these keep what the code sets, and a grid lays out
// its children.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public bool useTouch = true;
	public bool allowMultiTouch = true;
}

public class UIGrid : MonoBehaviour
{
	// NGUI's default layout: one horizontal line of 200-pixel cells.
	const float CellWidth = 200f;

	public void AddChild(Transform trans)
	{
		trans.parent = transform;
		Reposition();
	}

	public void Reposition()
	{
		int index = 0;
		foreach (Transform child in Engine.childrenOf(transform))
		{
			if (child == null)
				continue;
			child.localPosition = new Vector3(CellWidth * index, 0f, child.localPosition.z);
			index++;
		}
	}
}

public class UIScrollView : MonoBehaviour
{
	// Nothing drags the view here, so it never leaves its start and there is no offset to undo.
	public void ResetPosition()
	{
	}
}

public class UIProgressBar : MonoBehaviour
{
	// NGUI's default value: nothing drags the bar here, so it stays there.
	float _value = 1f;

	public float value
	{
		get { return _value; }
	}
}

public class UIPlaySound : MonoBehaviour
{
	public AudioClip audioClip;
}
