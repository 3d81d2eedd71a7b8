namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies what kind of object a key-frame effect animates, which decides how its property
	/// values are read and written.
	/// </summary>
	internal enum AnimationKeyFrameEffectTargetType
	{
		/// <summary>
		/// The target is a <see cref="NativeUIComponent"/>; values go through its properties.
		/// </summary>
		NativeUIComponent,

		/// <summary>
		/// The target is a platform element; values go through <see cref="NativeUI"/>.
		/// </summary>
		NativeElement
	}
}
