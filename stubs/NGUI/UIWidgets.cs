// Stand-in for the NGUI kit: the widgets (UIRect, UIWidget, UIBasicSprite, UISprite with the project's own
// GrayScale/getIsGray addition, UILabel, UITexture, UIPanel) and the atlas asset. Art is not written, so a
// widget draws nothing: it keeps what the code gives it (a label its text, a sprite its spriteName).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	Color _color = Color.white;
	int _width = 100;

	public Color color
	{
		get { return _color; }
		set { _color = value; }
	}

	// NGUI's default size: the prefabs' sizes are not written.
	public int width
	{
		get { return _width; }
	}

	public override float alpha
	{
		get { return _color.a; }
		set { _color.a = value; }
	}

	// Without the sprite's or texture's pixel size, this does what NGUI's widget does: whole-pixel
	// position and a scale of one.
	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		transform.localPosition = new Vector3((float)System.Math.Round(pos.x), (float)System.Math.Round(pos.y), (float)System.Math.Round(pos.z));
		Vector3 scale = transform.localScale;
		transform.localScale = new Vector3(scale.x < 0f ? -1f : 1f, scale.y < 0f ? -1f : 1f, 1f);
	}
}

public abstract class UIBasicSprite : UIWidget
{
	float _fillAmount = 1f;

	// Kept between 0 and 1, as NGUI does.
	public float fillAmount
	{
		get { return _fillAmount; }
		set { _fillAmount = System.Math.Max(0f, System.Math.Min(1f, value)); }
	}
}

public class UISprite : UIBasicSprite
{
	bool _isGray;

	public UIAtlas atlas { get; set; }

	public string spriteName { get; set; }

	public void GrayScale(bool isGray)
	{
		_isGray = isGray;
	}

	public bool getIsGray()
	{
		return _isGray;
	}
}

public class UILabel : UIWidget
{
	string _text = string.Empty;
	Color _effectColor = new Color(0f, 0f, 0f);

	public string text
	{
		get { return _text; }
		set { _text = value; }
	}

	public Color effectColor
	{
		get { return _effectColor; }
		set { _effectColor = value; }
	}
}

public class UITexture : UIWidget
{
	public Texture2D mainTexture { get; set; }
}

public class UIPanel : UIRect
{
	float _alpha = 1f;

	public override float alpha
	{
		get { return _alpha; }
		set { _alpha = value; }
	}
}

// An atlas asset (Resources.Load(path, typeof(UIAtlas))); its images are art and not written.
public class UIAtlas : UnityEngine.Object
{
}
