/*
 * Describes "SectionInformation" with no instance properties, only its Type name and two static
 * marshal-by-value fields.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SectionInformationDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SectionInformation"; } }

        #endregion

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "DefaultSectionInformation";
    }
}
