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

	/// <summary>Drags its content sideways with a finger; the scene wires the drag listeners.</summary>
	public class ScrollRect : MonoBehaviour
	{
		public bool horizontal = true;
		public RectTransform content;
		public System.Action onBeginDrag, onEndDrag;
		Vector2 last;

		void Update()
		{
			if (!horizontal || content == null || Input.touchCount != 1) return;
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began) onBeginDrag?.Invoke();
			else content.anchoredPosition += new Vector2(touch.position.x - last.x, 0);
			last = touch.position;
			if (touch.phase == TouchPhase.Ended) onEndDrag?.Invoke();
		}
	}
}

// Imported by the game's scripts; nothing from them is used, but a namespace needs a type to exist.
namespace UnityEngine.EventSystems { internal class EventSystemsNamespace { } }
namespace UnityEngine.SocialPlatforms { internal class SocialPlatformsNamespace { } }
namespace UnityEngine.SocialPlatforms.GameCenter { internal class GameCenterNamespace { } }
