/*
 * Registers the property-less WebNavbar description with a type description context.
 * EnsureMetadata builds the static map once with four naming and import keys. Register then
 * records a factory and that map under the name WebNavbar.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebNavbarDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // No parent call and no property keys follow, since WebNavbarDescription defines only
            // its Type name.
            metadata["__qualifiedNameTS"] = "String:Navbar";
            metadata["__tagNameWC"] = "String:igc-navbar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Fills the shared map on the first call only; later contexts receive the same
            // instance.
            EnsureMetadata(context);

            // The factory returns a new WebNavbarDescription each time it is invoked.
            context.RegisterDescriptionConstructor("WebNavbar", () => new WebNavbarDescription());

            context.Register("WebNavbar", _metadata);
        }
        #endregion
    }
}
