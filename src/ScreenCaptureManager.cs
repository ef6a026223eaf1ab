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

	public IEnumerator TakeSnapshot(int width, int height, Texture2D snapshot) 
	{
		yield return new WaitForSeconds(0.1f);
		yield return new WaitForEndOfFrame();

		// The screen is read into the caller's texture, which must be width by height.
		snapshot.ReadPixels(new Rect(0, 0, width, height), 0, 0); 
		snapshot.Apply();
	}
}
