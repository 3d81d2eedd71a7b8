using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: LineFragment
	/// JavaScriptDoc name: SeriesDescription
	/// A special fragment of a line series, for when the line series has null values.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class LineFragmentDescription : FragmentBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Adds no properties; all of its metadata comes from FragmentBaseDescriptionMetadata.
		/// </summary>
		public LineFragmentDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// Must equal the "LineFragment" key used in LineFragmentDescriptionMetadata.Register.
		/// </summary>
		public override string Type
		{
			get { return "LineFragment"; }
		}
	#endregion // Type

	}



}
