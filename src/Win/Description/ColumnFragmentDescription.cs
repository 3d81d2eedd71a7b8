using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: ColumnFragment
	/// JavaScriptDoc name: SeriesDescription
	/// A special fragment of a column series, for when the column series are drawn as round shapes.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ColumnFragmentDescription : FragmentBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Parameterless so the registered factory can create an empty instance before properties
		/// are filled.
		/// </summary>
		public ColumnFragmentDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


			#region RadiusX
			private double _radiusX;

			/// <summary>
			/// JavaScriptDoc title: RadiusX
			/// JavaScriptDoc name: radiusX
			/// Gets or sets the RadiusX of a rounded column series.
			/// </summary>
			[ClientName("radiusX")]
			public double RadiusX
			{
				get
				{
					return _radiusX;
				}
				set
				{
					// Every setter calls MarkDirty with the property name, which is also the
					// metadata key, so renaming one side alone breaks the pairing.
					_radiusX = value;
					MarkDirty("RadiusX");
				}
			}

			#endregion //RadiusX
				
			#region RadiusY
			private double _radiusY;

			/// <summary>
			/// JavaScriptDoc title: RadiusY
			/// JavaScriptDoc name: radiusY
			/// Gets or sets the RadiusY of a rounded column series.
			/// </summary>
			[ClientName("radiusY")]
			public double RadiusY
			{
				get
				{
					return _radiusY;
				}
				set
				{
					_radiusY = value;
					MarkDirty("RadiusY");
				}
			}

			#endregion //RadiusY
				
		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// The returned string must match the key passed to RegisterDescriptionConstructor and
		/// Register in ColumnFragmentDescriptionMetadata, or a serialized ColumnFragment cannot be
		/// rebuilt.
		/// </summary>
		public override string Type
		{
			get { return "ColumnFragment"; }
		}
	#endregion // Type

	}



}
