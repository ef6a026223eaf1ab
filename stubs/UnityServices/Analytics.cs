// Stand-in for Unity Analytics (UnityEngine.Analytics: Analytics.CustomEvent): each custom event is printed
// with its data.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Debug.Log("[Analytics] CustomEvent " + customEventName + " {" + string.Join(", ", eventData.Select(pair => pair.Key + "=" + pair.Value)) + "}");
		}
	}
}
