namespace Infragistics.Portable
{
	/// <summary>
	/// A running key-frame animation, as the animation timeline tracks it.
	/// </summary>
	internal interface IKeyFrameAnimation
	{
		/// <summary>
		/// The identity the timeline keys the animation by.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Whether the animation is idle, running, paused or finished.
		/// </summary>
		KeyFrameAnimationPlayState PlayState { get; }
	}
}
