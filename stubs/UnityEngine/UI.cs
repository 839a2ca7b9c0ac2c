// Stand-in for the Unity engine's UI parts, which are not rebuilt here: the images, texts and buttons
// the game's scripts switch and write. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public class Text : Behaviour
	{
		public string text;
	}

	public class Button : Behaviour
	{
	}
}
