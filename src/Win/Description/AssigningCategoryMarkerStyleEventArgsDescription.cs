using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Adds no properties of its own; the type name is the only thing that differs from its base.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class AssigningCategoryMarkerStyleEventArgsDescription : AssigningCategoryStyleEventArgsBaseDescription
	{
		#region Members
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AssigningCategoryMarkerStyleEventArgs"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AssigningCategoryMarkerStyleEventArgsDescription"/> class.
		/// </summary>
		public AssigningCategoryMarkerStyleEventArgsDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties
		#endregion //Public Properties
	}
}
