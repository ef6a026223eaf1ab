// Stand-in for the Unity engine (UnityEngine.Object and the SerializeField mark): names, Destroy at the end of
// the frame, a destroyed object comparing equal to null, and Instantiate copying a whole hierarchy.
using System;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string _name;

		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		static bool isNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			if (isNull(x) || isNull(y))
				return isNull(x) && isNull(y);
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			return other is Object ? this == (Object)other : (other == null && isNull(this));
		}

		public static void Destroy(Object obj)
		{
			Engine.destroyLater(obj);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Engine.instantiate(original);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			T copy = (T)Engine.instantiate(original);
			Transform t = copy is GameObject ? ((GameObject)(Object)copy).transform : ((Component)(Object)copy).transform;
			t.position = position;
			t.localRotation = rotation;
			return copy;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}
}
