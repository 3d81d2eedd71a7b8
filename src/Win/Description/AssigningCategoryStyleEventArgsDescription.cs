using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Adds no properties; it exists so the type name "AssigningCategoryStyleEventArgs" maps to its
	/// own description.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class AssigningCategoryStyleEventArgsDescription : AssigningSeriesShapeStyleEventArgsBaseDescription
	{
		#region Members
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AssigningCategoryStyleEventArgs"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AssigningCategoryStyleEventArgsDescription"/> class.
		/// </summary>
		public AssigningCategoryStyleEventArgsDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties
		#endregion //Public Properties
	}
}
