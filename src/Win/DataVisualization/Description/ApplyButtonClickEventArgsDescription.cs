using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="ApplyButtonClickEventArgs"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public class ApplyButtonClickEventArgsDescription : Description
	{
        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public virtual string Type
		{
			// The name is the registration key used by the matching metadata class.
			get
			{
				return "ApplyButtonClickEventArgs";
			}
		}
	}
}
