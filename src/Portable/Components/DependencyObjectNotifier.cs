using System.ComponentModel;

namespace Infragistics.Portable.Components
{
	/// <summary>
	/// A <see cref="DependencyObject"/> that raises <see cref="PropertyChanged"/> when asked to.
	/// </summary>
	public class DependencyObjectNotifier : DependencyObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Raised by <see cref="OnPropertyChanged(string)"/>.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> for propertyName.
		/// </summary>
		protected void OnPropertyChanged( string propertyName )
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if ( handler != null )
			{
				handler( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}
	}
}
