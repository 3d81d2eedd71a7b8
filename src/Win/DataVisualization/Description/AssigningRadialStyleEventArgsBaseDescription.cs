using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="AssigningRadialStyleEventArgsBaseDescription"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public abstract class AssigningRadialStyleEventArgsBaseDescription : AssigningSeriesStyleEventArgsBaseDescription
	{
        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public override string Type
		{
			// The class is abstract, so this name only takes part in metadata lookup.
			get
			{
				return "AssigningRadialStyleEventArgsBase";
			}
		}
	}
}
