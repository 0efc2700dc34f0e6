// Stand-in for the Unity engine's UI (not Unity itself): texts, images and buttons that keep what is
// set. A button's click is what the host calls by name (press Component.Method).
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class Text : Graphic
	{
		public string text = "";
		public int fontSize = 14;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Button : MonoBehaviour { }

	public class GraphicRaycaster : MonoBehaviour { }

	public class ScrollRect : MonoBehaviour
	{
		public bool horizontal = true;
	}
}

// Imported by the game's scripts; nothing from them is used, but a namespace needs a type to exist.
namespace UnityEngine.EventSystems { internal class EventSystemsNamespace { } }
namespace UnityEngine.SocialPlatforms { internal class SocialPlatformsNamespace { } }
namespace UnityEngine.SocialPlatforms.GameCenter { internal class GameCenterNamespace { } }
