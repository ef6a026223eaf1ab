// Stand-in for the engine's UI text (UnityEngine.UI.Text): a component holding the text it shows.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		string _text = string.Empty;

		public string text
		{
			get { return _text; }
			set { _text = value ?? string.Empty; }
		}
	}
}
