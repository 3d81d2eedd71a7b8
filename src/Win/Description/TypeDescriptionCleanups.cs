/*
 * Walks an object's class hierarchy, strips Ultra and Xam from each class name, and runs the
 * action registered under the result. The only action, under Series, calls a public RemoveAxes
 * method through reflection when one exists.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Infragistics.Win.Description
{
	internal class TypeDescriptionCleanups
	{
		Dictionary<string, Action<object>> _cleanups = new Dictionary<string, Action<object>>();
		public TypeDescriptionCleanups()
		{
			_cleanups["Series"] = delegate(object s) {
				MethodInfo method = s.GetType().GetMethod("RemoveAxes");
				if (method != null)
				{
					method.Invoke(s, null);
				}
			};
		}

		public void Cleanup(TypeDescriptionPlatform platform, object obj)
		{
			if (obj == null) return;
			string typename = "";
			Type t = obj.GetType();
			while (t != null)
			{
				typename = t.Name;
				typename = typename.Replace("Ultra", "").Replace("Xam", "");
				if (_cleanups.ContainsKey(typename))
				{
					_cleanups[typename](obj);
				}
				t = t.BaseType;
				if (t != null)
				{
					// The walk stops before any class named Object or Base, so that class's name
					// is never looked up.
					if (t.Name == "Object" || t.Name == "Base")
					{
						break;
					}
				}
			}
		}

	}
}
