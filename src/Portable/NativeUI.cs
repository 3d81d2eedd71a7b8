namespace Infragistics.Portable
{
	/// <summary>
	/// Reads and writes the common properties of platform elements by <see cref="UIElementPropertyId"/>.
	/// </summary>
	/// <remarks>
	/// The work is done by the native-element accessors of <see cref="UIElementPropertyAccessorFactory.Instance"/>,
	/// which the platform side registers.
	/// </remarks>
	internal static class NativeUI
	{
		/// <summary>Gets the value of a property of a platform element.</summary>
		/// <param name="property">The property.</param>
		/// <param name="target">The platform element.</param>
		/// <returns>The value.</returns>
		public static object GetValue(UIElementPropertyId property, object target)
		{
			return UIElementPropertyAccessorFactory.Instance
				.GetPropertyAccessor(property, AnimationKeyFrameEffectTargetType.NativeElement)
				.GetValue(target);
		}

		/// <summary>Sets the value of a property of a platform element.</summary>
		/// <param name="property">The property.</param>
		/// <param name="target">The platform element.</param>
		/// <param name="value">The new value.</param>
		public static void SetValue(UIElementPropertyId property, object target, object value)
		{
			UIElementPropertyAccessorFactory.Instance
				.GetPropertyAccessor(property, AnimationKeyFrameEffectTargetType.NativeElement)
				.SetValue(target, value);
		}
	}
}
