using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Reads and writes one property on the targets of a key-frame effect.
	/// </summary>
	internal class UIElementPropertyAccessor
	{
		private readonly Func<object, object> _getter;
		private readonly Action<object, object> _setter;

		/// <summary>
		/// Creates an accessor from a getter and a setter.
		/// </summary>
		/// <param name="getter">Returns the value of the property on a target.</param>
		/// <param name="setter">Sets the value of the property on a target.</param>
		public UIElementPropertyAccessor(Func<object, object> getter, Action<object, object> setter)
		{
			_getter = getter;
			_setter = setter;
		}

		/// <summary>Gets the value of the property on the target.</summary>
		/// <param name="target">The target.</param>
		public object GetValue(object target)
		{
			return _getter(target);
		}

		/// <summary>Sets the value of the property on the target.</summary>
		/// <param name="target">The target.</param>
		/// <param name="value">The new value.</param>
		public void SetValue(object target, object value)
		{
			_setter(target, value);
		}
	}
}
