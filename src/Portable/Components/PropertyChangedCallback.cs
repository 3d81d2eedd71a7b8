namespace Infragistics.Portable.Components
{
	/// <summary>
	/// Called after the value of a <see cref="DependencyProperty"/> changed on an object.
	/// </summary>
	public delegate void PropertyChangedCallback( DependencyObject d, DependencyPropertyChangedEventArgs e );
}
