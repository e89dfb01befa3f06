// Plain stand-ins for the Unity engine, DOTween and the Android ads plug-in, which can't run here:
// only the members the scripts call. example/Program.cs plays the Unity player's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object { public string name; }

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }
	public class AudioSource : Component { public bool mute; }
	public class BoxCollider2D : Component { public Vector2 size; }

	public class Transform : Component {
		public Vector3 position, eulerAngles, localScale = new(1, 1, 1);
		public void Rotate (float x, float y, float z) {
			// Angles simply add up here with no wrap, unlike Unity, which keeps eulerAngles
			// between 0 and 360.
			eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
		}
		public void SetAsLastSibling () { }
	}

	public class RectTransform : Transform { public Vector2 sizeDelta, anchoredPosition; }

	public class GameObject : Object {
		List<Component> components = new();
		public Transform transform;
		public bool activeSelf = true;
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<RectTransform>();
		}
		public T AddComponent<T> () where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public void SetActive (bool value) { activeSelf = value; }
		/// <summary>
		/// Components without the method are skipped silently, unlike Unity, whose default option
		/// logs an error when nothing receives the message.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, new object[method.GetParameters().Length]);
			}
		}
	}

	public record struct Vector2 (float x, float y) { public static Vector2 zero => default; }
	public record struct Vector3 (float x, float y, float z) { public static Vector3 zero => default; }
	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width = 1080, height = 1920; }
	public static class Mathf { public static float Pow (float f, float p) => (float)Math.Pow(f, p); }
	public class SerializeField : Attribute { }
	public class RangeAttribute (float min, float max) : Attribute { }
	public class AddComponentMenu (string menuName) : Attribute { }
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static void LoadScene (string sceneName) { Console.WriteLine("LoadScene " + sceneName); }
	}
}

namespace UnityEngine.EventSystems {

	public class PointerEventData { }
	public interface IPointerClickHandler { void OnPointerClick (PointerEventData eventData); }
}

namespace UnityEngine.UI {

	public class Image : Component { }
	public class Text : Component { public string text; }

	public class CanvasScaler : Component {
		public Vector2 referenceResolution = new Vector2(800, 600);
		public float matchWidthOrHeight;
	}
}

namespace DG.Tweening {
	using UnityEngine;

	public enum Ease { OutBack, InBack }

	public class Tweener : MonoBehaviour {
		float duration, elapsed;
		Action apply, onComplete;
		/// <summary>
		/// Ease is ignored: this stub holds the start value for the whole duration and then jumps
		/// to the end value, unlike DOTween, which interpolates every frame.
		/// </summary>
		public Tweener SetEase (Ease ease) => this;
		public Tweener SetUpdate (bool isIndependentUpdate) => this;
		public Tweener SetDelay (float delay) { duration += delay; return this; }
		public Tweener OnComplete (Action action) { onComplete = action; return this; }
		public void Kill () { apply = null; }
		void Update () {
			if ((elapsed += Time.deltaTime) < duration || apply == null) return;
			apply();
			apply = null;
			onComplete?.Invoke();
		}
		internal Tweener To (float time, Action end) { duration = time; apply = end; return this; }
	}

	public static class ShortcutExtensions {
		public static Tweener DOScale (this Transform target, float endValue, float duration) =>
			target.gameObject.AddComponent<Tweener>().To(duration, () => target.localScale = new Vector3(endValue, endValue, endValue));
		public static Tweener DOMoveY (this Transform target, float endValue, float duration) =>
			target.gameObject.AddComponent<Tweener>().To(duration, () => target.position = target.position with { y = endValue });
	}
}

public static class AndroidManager {
	public static void ShowMoreGamesAds () { Console.WriteLine("ShowMoreGamesAds"); }
}
