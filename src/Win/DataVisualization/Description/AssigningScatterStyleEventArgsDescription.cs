using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="AssigningScatterStyleEventArgs"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public class AssigningScatterStyleEventArgsDescription : AssigningSeriesShapeStyleEventArgsBaseDescription
	{
        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public override string Type
		{
			// The name that this type is registered under.
			get
			{
				return "AssigningScatterStyleEventArgs";
			}
		}
	}
}
