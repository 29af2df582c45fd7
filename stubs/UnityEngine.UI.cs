// Stand-in for Unity's UnityEngine.UI: the fields the scripts set on buttons, texts and images; nothing is drawn.
namespace UnityEngine.UI {
	public class Button : Component {
		public bool interactable = true;
	}

	public class Text : Component {
		public string text;
	}

	public class Image : Component {
		// A UI object's transform is a RectTransform, as in Unity.
		public RectTransform rectTransform {
			get {
				if (!(gameObject.transform is RectTransform)) gameObject.transform = new RectTransform { gameObject = gameObject };
				return (RectTransform)gameObject.transform;
			}
		}
	}
}
