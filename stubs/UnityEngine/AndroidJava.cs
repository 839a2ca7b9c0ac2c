// Stand-in for the Unity engine's bridge to the phone's Java side, which is not here: each call writes
// one console line with its class, method and arguments, and hands back a stand-in so a script goes on.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly string className;

		public AndroidJavaObject (string className)
		{
			this.className = className;
		}

		public void Call (string methodName, params object[] args)
		{
			Write (methodName, args);
		}

		public T Call<T> (string methodName, params object[] args)
		{
			Write (methodName, args);
			return StandIn<T> (methodName);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			Write (methodName, args);
			return StandIn<T> (methodName);
		}

		/// <summary>
		/// A string field reads as its own name.
		/// </summary>
		public T GetStatic<T> (string fieldName)
		{
			Write (fieldName, null);
			return StandIn<T> (fieldName);
		}

		public override string ToString ()
		{
			return className;
		}

		void Write (string member, object[] args)
		{
			Console.WriteLine ("java: " + className + "." + member + (args == null ? "" : "(" + string.Join (", ", args) + ")"));
		}

		T StandIn<T> (string member)
		{
			return (T)(typeof (T) == typeof (string) ? member : (object)new AndroidJavaObject (className + "." + member));
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}
	}
}
