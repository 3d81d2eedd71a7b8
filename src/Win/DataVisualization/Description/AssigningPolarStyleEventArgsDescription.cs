using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="AssigningPolarStyleEventArgs"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public class AssigningPolarStyleEventArgsDescription : AssigningSeriesShapeStyleEventArgsBaseDescription
	{
        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public override string Type
		{
			// The name that the metadata class registers for this type.
			get
			{
				return "AssigningPolarStyleEventArgs";
			}
		}
	}
}
