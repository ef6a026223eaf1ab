// Stand-in for the Unity engine's Java bridge (AndroidJavaClass, AndroidJavaObject). There is no device
// here: each call is logged and answers the type's default; an object asked for is another logging stand-in.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly string _className;

		public AndroidJavaObject(string className, params object[] args)
		{
			_className = className;
			Engine.log("[Android] new " + className + describe(args));
		}

		static string describe(object[] args)
		{
			return args == null || args.Length == 0 ? "()" : "(" + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())) + ")";
		}

		T answer<T>(string member)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)new AndroidJavaObject(_className + "." + member);
			return default(T);
		}

		public void Call(string methodName, params object[] args)
		{
			Engine.log("[Android] " + _className + "." + methodName + describe(args));
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return answer<T>(methodName);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Call(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return answer<T>(methodName);
		}

		public T GetStatic<T>(string fieldName)
		{
			Engine.log("[Android] " + _className + "." + fieldName);
			return answer<T>(fieldName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
