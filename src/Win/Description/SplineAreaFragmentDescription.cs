using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: SplineAreaFragment
	/// JavaScriptDoc name: SeriesDescription
	/// A special fragment of a spline area series, for when the spline area series has null values.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SplineAreaFragmentDescription : SplineFragmentBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Adds no properties; metadata is inherited from SplineFragmentBaseDescriptionMetadata.
		/// </summary>
		public SplineAreaFragmentDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// Must equal the "SplineAreaFragment" key in its metadata Register, which the factory
		/// lookup uses.
		/// </summary>
		public override string Type
		{
			get { return "SplineAreaFragment"; }
		}
	#endregion // Type

	}



}
