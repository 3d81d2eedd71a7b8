using System;
using System.ComponentModel;

namespace Infragistics.Portable
{
	/// <summary>
	/// Provides data about a change in a fast items source.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class FastItemsSourceEventArgs : EventArgs
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="FastItemsSourceEventArgs"/> class.
		/// </summary>
		/// <param name="action">The <see cref="FastItemsSourceEventAction"/> enumeration value.</param>
		/// <param name="position">The position of the first item in the collection.</param>
		/// <param name="count">The new number of items.</param>
		/// <remarks>
		/// <para class="note">
		/// The <paramref name="action"/> parameters should be <see cref="FastItemsSourceEventAction.Remove"/>, <see cref="FastItemsSourceEventAction.Add"/>, <see cref="FastItemsSourceEventAction.ReplaceAll"/>
		/// </para>
		/// </remarks>
		public FastItemsSourceEventArgs(FastItemsSourceEventAction action, int position, int count) 
		{
			this.Action = action;
			this.Position = position;
			this.Count = count;
			// Only change notifications carry a property name.
			this.PropertyName = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="FastItemsSourceEventArgs"/> class to be used with a change.
		/// </summary>
		/// <param name="position">The position of the first item in the collection.</param>
		/// <param name="propertyName">THe name of the property that has changed.</param>
		public FastItemsSourceEventArgs(int position, string propertyName) 
		{
			this.Action = FastItemsSourceEventAction.Change;
			this.Position = position;
			// A single-item change always affects exactly one item.
			this.Count = 1;
			this.PropertyName = propertyName;
		}
		#endregion

		#region Action
		/// <summary>
		/// Gets a value indicating the action took place either <see cref="FastItemsSourceEventAction.Change"/>, <see cref="FastItemsSourceEventAction.Add"/> or <see cref="FastItemsSourceEventAction.Remove"/>.
		/// </summary>
		public FastItemsSourceEventAction Action { get; private set; }
		#endregion

		#region FirstIndex
		/// <summary>
		/// Gets the first position associated with the <see cref="Action"/> that was taken.
		/// </summary>
		public int Position { get; private set; }
		#endregion

		#region Count
		/// <summary>
		/// Gets the number of items affected by the <see cref="Action"/> that was taken.
		/// </summary>
		public int Count { get; private set; }
		#endregion

		#region PropertyName
		/// <summary>
		/// The name of the property that with the value is change.
		/// </summary>
		public string PropertyName { get; private set; }
		#endregion
	}
}
