// Stand-in for Unity's UnityEngine.UI and UnityEngine.SceneManagement: not Unity, only the UI
// parts that this game's scripts use.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Font font;
	}

	public class Slider : Component
	{
		public float value;
	}

	public class InputField : Component
	{
		public string text = "";
	}
}

namespace UnityEngine.SceneManagement
{
	// Empty: one script names this namespace in a using and calls nothing from it.
	class Empty { }
}
