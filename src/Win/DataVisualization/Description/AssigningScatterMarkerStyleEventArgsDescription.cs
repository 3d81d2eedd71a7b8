using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="AssigningScatterMarkerStyleEventArgs"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public class AssigningScatterMarkerStyleEventArgsDescription : AssigningScatterStyleEventArgsBaseDescription
	{
        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public override string Type
		{
			// This name must match the key used by the matching metadata class.
			get
			{
				return "AssigningScatterMarkerStyleEventArgs";
			}
		}
	}
}
