/*
 * Turns each collected type name into a package import for the web platforms. A name may carry a
 * package after a colon, and the part before the colon is the import name. For metadata lookup,
 * the name loses a trailing "Component" and then the prefix. A platform-specific "__importTypes"
 * entry is tried under that name and then with "Web" in front, and its SpecificExternalType
 * becomes the package. Otherwise the explicit package is used, or a default built from the
 * lowercased platform and packageName.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.Description
{
    class WebImportsHalper
    {
        internal static void CollectImportsOverride(CodeGeneratingRendererResult result, string platformLower, string packageName, string prefix, TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            foreach (string rawName in importedTypes)
            {
                string n = rawName;
                string importName = n;
                string pkg = null;

                // For example, "IgcFooComponent:pkg" with prefix "Igc" imports IgcFooComponent, is
                // looked up as "Foo", and comes from pkg only when neither lookup finds metadata.
                if (n.Contains(":"))
                {
                    var tsplit = n.Split(':');
                    n = tsplit[0];
                    pkg = tsplit[1];
                    importName = n;
                }
                if (n.EndsWith("Component"))
                    n = n.Substring(0, n.Length - "Component".Length);
                if (n.StartsWith(prefix))
                    n = n.Substring(prefix.Length);

                if (context.GetMetadata(n, "__importTypes" + result.Platform.ToString()) != null)
                {
                    imports.AddPackageImport(context.GetMetadata(n, "__importTypes" + result.Platform.ToString()).SpecificExternalType, importName);
                }
                else if (context.GetMetadata("Web" + n, "__importTypes" + result.Platform.ToString()) != null)
                {
                    imports.AddPackageImport(context.GetMetadata("Web" + n, "__importTypes" + result.Platform.ToString()).SpecificExternalType, importName);
                }
                else //default
                {
                    if (pkg != null)
                    {
                        imports.AddPackageImport(pkg, importName);
                    }
                    else
                    {
                        imports.AddPackageImport("igniteui-" + platformLower + "-" + packageName, importName);
                    }
                }
                
            }
        }
    }
}
