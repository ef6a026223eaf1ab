using UnityEngine;

public class TimeModeUIManager : MonoBehaviour {

	public UILabel		timeModeLabel;

	/// <summary>
	/// Shows the time attack clock, which counts up from 0, as "m:ss.hh"; e.g. 73.456 gives
	/// "1:13.45".
	/// </summary>
	public void updateTimeMode()
	{
		int min = (int)Singleton<GameData>.Instance.timeModeStartTime / 60;
		int sec = (int)Singleton<GameData>.Instance.timeModeStartTime % 60;
		int mSec = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100 % 100);

		// Zero-pad seconds and hundredths to two digits so the label keeps a fixed width.
		string secStr = sec.ToString();
		if (sec < 10) { secStr = "0" + secStr;}
		string mSecStr = mSec.ToString();
		if (mSec < 10) { mSecStr = "0" + mSecStr;}

		_updateTimeMode (min.ToString(), secStr, mSecStr);
	}

	void _updateTimeMode (string min, string sec, string mSec)
	{
		string time = min + ":" + sec + "." + mSec;
		timeModeLabel.text = time;
	}
}
