using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TemplateSectionHeaderCellUpdatingEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TemplateSectionHeaderCellUpdatingEventArgsDescription : Description
	{
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public virtual string Type
        {
            // The returned name is the lookup key under which the metadata class registers this
            // description's constructor, so the two strings must stay identical.
            get
            {
                return "TemplateSectionHeaderCellUpdatingEventArgs";
            }
        }
	}
}
