using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Abstract, so it has a type name and metadata but no instances of its own.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class AssigningCategoryStyleEventArgsBaseDescription : AssigningSeriesStyleEventArgsBaseDescription
	{
		#region Members
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AssigningCategoryStyleEventArgsBase"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AssigningCategoryStyleEventArgsBaseDescription"/> class.
		/// </summary>
		public AssigningCategoryStyleEventArgsBaseDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties
		#endregion //Public Properties
	}
}
