using UnityEngine; 
using System.Collections; 
using System.Collections.Generic; 

public class ScreenCaptureManager 
{
	// singleton
	public ScreenCaptureManager() { }

	private static ScreenCaptureManager _screenCaptureManager = null;

	public static ScreenCaptureManager getInstance() 
	{ 
		if(_screenCaptureManager == null)
			_screenCaptureManager = new ScreenCaptureManager();
		
		return _screenCaptureManager; 
	}

	/// <summary>
	/// Waiting for end of frame lets ReadPixels read the finished frame from the bottom-left
	/// corner. width and height must fit inside the screen.
	/// </summary>
	public IEnumerator TakeSnapshot(int width, int height, Texture2D snapshot) 
	{
		yield return new WaitForSeconds(0.1f);
		yield return new WaitForEndOfFrame();

		Texture2D texture = new Texture2D(width, height, TextureFormat.RGB24, true); 

		texture.ReadPixels(new Rect(0, 0, width, height), 0, 0); 
		texture.Apply();

		snapshot = texture;
	}
}
