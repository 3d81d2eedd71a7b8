using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TextHeaderModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TextHeaderDescription : HeaderDescription
	{
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // This key is shared by the constructor registration and the marshal alias, so all
                // three must change together.
                return "TextHeader";
            }
        }

        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextHeader";
    }
}
