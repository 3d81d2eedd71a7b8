/*
 * Describes the client-side model of a template section header cell. It adds no properties to
 * SectionHeaderCellInfoDescription and only reports its own type name and marshalling alias.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateSectionHeaderCellInfo.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateSectionHeaderCellInfoDescription : SectionHeaderCellInfoDescription
    {
        [DontObfuscate]
		private static bool __marshalByValue = true;
        [DontObfuscate]
		private static string __marshalByValueAlias = "TemplateSectionHeaderCellModel";
        public override string Type
        {
            get { return "TemplateSectionHeaderCellInfo"; }
        }

    }
}
