using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: SplineFragment
	/// JavaScriptDoc name: SeriesDescription
	/// A special fragment of a spline series, for when the spline series has null values.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SplineFragmentDescription : SplineFragmentBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Adds no properties; shares all metadata with SplineFragmentBaseDescription.
		/// </summary>
		public SplineFragmentDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// Must equal the "SplineFragment" key used when registering the factory and metadata.
		/// </summary>
		public override string Type
		{
			get { return "SplineFragment"; }
		}
	#endregion // Type

	}



}
