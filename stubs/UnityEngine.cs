// Plain stand-in for the Unity engine and UnityScript's Array.
using System.Collections.Generic;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Unlike Unity, whose GetComponentInChildren by default skips inactive GameObjects, this
		/// stub searches every child regardless of activeSelf.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component {
			T found = gameObject.components.Find(component => component is T) as T;
			foreach( Transform child in gameObject.transform.children ){
				found ??= child.GetComponentInChildren<T>();
			}
			return found;
		}
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component {
		internal List<Transform> children = new();
		public void SetParent (Transform parent){
			parent.children.Add(this);
		}
		public Transform FindChild (string name){
			return children.Find(child => child.gameObject.name == name);
		}
	}
	public class GameObject {
		public string name;
		public bool activeSelf { get; private set; } = true;
		public Transform transform;
		internal List<Component> components = new();
		public GameObject (string name){
			this.name = name;
			transform = AddComponent<Transform>();
		}
		public GameObject gameObject { get { return this; } }
		public void SetActive (bool value){
			activeSelf = value;
		}
		public T AddComponent<T> () where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}
	public class Sprite {}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
	public class RawImage : MonoBehaviour {}
}

namespace UnityScript.Lang {
	public class Array : System.Collections.ArrayList {}
}
