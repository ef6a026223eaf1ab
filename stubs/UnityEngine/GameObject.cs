// Stand-in for the Unity engine (UnityEngine.GameObject): components (the Transform first), activity,
// look-up by name, and blank placeholders for scene and prefab content that is not written.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; internal set; } = true;
		// A placeholder stands for scene or prefab content that is not written: GetComponent adds what is asked.
		internal bool placeholder;
		// An asset (a prefab or a loaded resource) is not in the scene: its behaviours never run.
		internal bool asset;
		internal int depth;

		public GameObject(string name)
		{
			this.name = name;
			Transform t = new Transform();
			t.owner = this;
			components.Add(t);
			Engine.roots.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public int layer { get; set; }

		internal bool activeInHierarchy
		{
			get
			{
				if (!activeSelf || asset || destroyed)
					return false;
				Transform p = transform.parentTransform;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			bool was = activeInHierarchy;
			activeSelf = value;
			Engine.activityChanged(this, was);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = this;
			components.Add(c);
			Engine.componentAdded(c);
			return c;
		}

		public T GetComponent<T>()
		{
			Component c = GetComponent(typeof(T));
			return c is T ? (T)(object)c : default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c) && !c.destroyed)
					return c;
			}
			if (placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
				return AddComponent(type);
			return null;
		}

		public static GameObject Find(string name)
		{
			GameObject found = Engine.find(name);
			if (found != null)
				return found;
			GameObject made = new GameObject(name);
			made.placeholder = true;
			return made;
		}
	}
}
