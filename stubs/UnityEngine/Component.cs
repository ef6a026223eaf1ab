// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour (Invoke, coroutines), and what a
// coroutine's handle (Coroutine) and what it yields to wait (WaitForSeconds, WaitForFixedUpdate, WaitForEndOfFrame).
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}

		public T GetComponent<T>()
		{
			return owner.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value)
					return;
				_enabled = value;
				Engine.enabledChanged(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool filled;
		internal bool awoken;
		internal bool started;
		internal bool enableCalled;

		public void Invoke(string methodName, float time)
		{
			Engine.invoke(this, methodName, time);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.startCoroutine(this, routine, null);
		}

		public void StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.findMethod(GetType(), methodName, 0);
			Engine.startCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
		}

		public void StopCoroutine(string methodName)
		{
			Engine.stopCoroutines(this, methodName);
		}

		public void StopCoroutine(Coroutine routine)
		{
			routine.done = true;
		}

		public void StopAllCoroutines()
		{
			Engine.stopCoroutines(this, null);
		}
	}

	// What StartCoroutine hands back, so that the one routine can be stopped.
	public class Coroutine
	{
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForFixedUpdate
	{
	}

	public sealed class WaitForEndOfFrame
	{
	}
}
