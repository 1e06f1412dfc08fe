// Stand-in for Unity's uGUI components that the scripts use: Text and Image.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; } = "";
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite { get; set; }
	}
}
