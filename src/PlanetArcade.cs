/*
 * Appends each score-submission callback result to the txtResult text on screen, one line per
 * call.
 */
using UnityEngine;

public class PlanetArcade : MonoBehaviour {

	[SerializeField]
	private UnityEngine.UI.Text txtResult;

	public void SubmitLevelCallback(string isSuccess){
		txtResult.text += "SubmitLevelCallback = " + isSuccess + "\n";		
	}
	
	public void SubmitCallback(string isSuccess){
		txtResult.text += "SubmitCallback = " + isSuccess + "\n";			
	}

}
