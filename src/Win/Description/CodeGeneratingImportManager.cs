/*
 * Collects the imports a generated file needs, keeping first-seen order and dropping repeats. It
 * holds two forms: plain using lines, and lists of types per package that are written as import
 * statements. Merge and RemoveDuplicates build new managers and only read their arguments. Either
 * one handles usings only when no package imports are involved on the relevant side.
 * PackageOverride sends every later package import to a single package.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Helper class for manage including/seeing what has already been included - primarily at the component level.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscate]
    [Infragistics.Portable.Runtime.DontHide]
    public class CodeGeneratingImportManager
    {
        /// <summary>
        /// Usings in insertion order; _seenUsings mirrors this list for fast duplicate checks.
        /// </summary>
        List<String>
            _usings = new List<string>();

        HashSet<String>
            _seenUsings = new HashSet<String>();

        /// <summary>
        /// Packages in first-seen order, which sets the order of the generated imports.
        /// _packageImports and _seenPackageImports hold each package's types as an ordered list and
        /// as a lookup set.
        /// </summary>
        List<String>
            _packages = new List<string>();

        HashSet<string>
            _isDefaultImport = new HashSet<string>();

        Dictionary<String, List<String>>
            _packageImports = new Dictionary<string, List<string>>();

        Dictionary<String, HashSet<String>>
            _seenPackageImports = new Dictionary<string, HashSet<string>>();


        /// <summary>
        /// When set, every later AddPackageImport or AddDefaultImport goes to this package instead
        /// of the one passed in.
        /// </summary>
        public string PackageOverride { get; set; }
        /// <summary>
        /// Makes PackageImportsToString write only the type names, without import statements.
        /// </summary>
        public bool IsImportsOnly { get; set; }

        public void AddUsing(string usingStatement)
        {
            if (_seenUsings.Contains(usingStatement))
                return;

            _seenUsings.Add(usingStatement);

            _usings.Add(usingStatement);
        }
        public bool HasPackageImports { get { return _packageImports.Count > 0; } }

        public string PackageImportsToString()
        {
            var sb = new StringBuilder();

            for (int i = 0; i < _packages.Count; i++)
            {
                string package = _packages[i];
                var list = _packageImports[package];

                var value = String.Join(", ", list);

                if (this.IsImportsOnly && i > 0)
                {
                    sb.AppendLine(",");
                }

                if (this.IsImportsOnly)
                {
                    sb.Append(value);
                }
                else if (_isDefaultImport.Contains(package))
                {
                    if (value == "@SELF@")
                    {
                        sb.AppendLine("import '" + package + "';");
                    }
                    else
                    {
                        sb.AppendLine("import " + value + " from '" + package + "';");
                    }
                }
                else
                {
                    sb.AppendLine("import { " + value + " } from '" + package + "';");
                }

            }

            return sb.ToString();
        }

        public string UsingsToString(bool isRazor)
        {
            var sb = new StringBuilder();

            for (int i = 0; i < _usings.Count; i++)
            {
                // For Razor, each using that does not already start with @ after trimming gets
                // one; outside Razor the lines are written unchanged.
                if (!_usings[i].Trim().StartsWith("@") & isRazor)
                {
                    sb.AppendLine("@" + _usings[i]);
                }
                else
                {
                    sb.AppendLine(_usings[i]);
                }
            }

            return sb.ToString();
        }

        public bool Any()
        {
            return _packages.Count > 0 || _usings.Count > 0;
        }

        /// <summary>
        /// A package is registered with its first type, and each type is kept once per package.
        /// </summary>
        public void AddPackageImport(string package, string type)
        {
            if (this.PackageOverride != null)
            {
                package = this.PackageOverride;
            }

            if (_seenPackageImports.ContainsKey(package) == false)
            {
                this._packages.Add(package);

                this._seenPackageImports.Add(package, new HashSet<string>());

                this._packageImports.Add(package, new List<string>());
            }

            var pkgSeenTypes = _seenPackageImports[package];

            if (!pkgSeenTypes.Contains(type))
            {
                pkgSeenTypes.Add(type);

                _packageImports[package].Add(type);
            }
        }

        public void AddDefaultImport(string package, string type)
        {
            if (this.PackageOverride != null)
            {
                package = this.PackageOverride;
            }

            // The default flag is set only when the package is first seen, so a package first
            // added through AddPackageImport stays a named import.
            if (_seenPackageImports.ContainsKey(package) == false)
            {
                this._packages.Add(package);

                this._seenPackageImports.Add(package, new HashSet<string>());

                this._packageImports.Add(package, new List<string>());
                this._isDefaultImport.Add(package);
            }

            var pkgSeenTypes = _seenPackageImports[package];

            if (!pkgSeenTypes.Contains(type))
            {
                pkgSeenTypes.Add(type);

                _packageImports[package].Add(type);
            }
        }

        /// <summary>
        /// Creates a new CodeGeneratingImportManager Based on the two set instances passed in.
        /// </summary>
        public static CodeGeneratingImportManager Merge(CodeGeneratingImportManager a, CodeGeneratingImportManager b)
        {
            // The result has no PackageOverride, so packages are copied as already stored, and a
            // is copied before b.
            var retValue = new CodeGeneratingImportManager();

            if(a.IsImportsOnly || b.IsImportsOnly)
            {
                retValue.IsImportsOnly = true;
            }

            // Package imports and usings do not mix here: when either side has package imports,
            // only those are merged and all usings are left out.
            if (b._packageImports.Count > 0 || a._packageImports.Count > 0)
            {
                foreach (var pkg in a._packageImports.Keys)
                {
                    foreach (var type in a._packageImports[pkg])
                    {
                        if (a._isDefaultImport.Contains(pkg))
                        {
                            retValue.AddDefaultImport(pkg, type);
                        }
                        else
                        {
                            retValue.AddPackageImport(pkg, type);
                        }
                      
                    }
                }

                foreach (var pkg in b._packageImports.Keys)
                {
                    foreach (var type in b._packageImports[pkg])
                    {
                        if (b._isDefaultImport.Contains(pkg))
                        {
                            retValue.AddDefaultImport(pkg, type);
                        }
                        else
                        {
                            retValue.AddPackageImport(pkg, type);
                        }


                    }
                }
            }
            else
            {
                // usings...
                foreach (var use in a._usings)
                {
                    retValue.AddUsing(use);
                }

                foreach (var use in b._usings)
                {
                    retValue.AddUsing(use);
                }
            }

            return retValue;
        }


        /// <summary>
        /// Creates a copy of this instance without the imports or usings held by the one passed in.
        /// </summary>
        public CodeGeneratingImportManager RemoveDuplicates(CodeGeneratingImportManager toRemove)
        {
            // Starts from a copy of this instance, so neither this nor toRemove is changed.
            CodeGeneratingImportManager retValue = CodeGeneratingImportManager.Merge(
                this,
                new CodeGeneratingImportManager());

            if (this.IsImportsOnly)
            {
                retValue.IsImportsOnly = true;
            }

            // When toRemove has package imports, only package types are removed; its usings are
            // compared only when it has none.
            if (toRemove._packageImports.Count > 0)
            {
                foreach (var pkgKey in toRemove._packageImports.Keys)
                {
                    if (this._packageImports.ContainsKey(pkgKey))
                    {
                        foreach (var type in toRemove._packageImports[pkgKey])
                        {
                            if (retValue._seenPackageImports.ContainsKey(pkgKey) &&
                                retValue._seenPackageImports[pkgKey].Contains(type))
                            {
                                retValue._seenPackageImports[pkgKey].Remove(type);
                                retValue._packageImports[pkgKey].Remove(type);

                                // A package left with no types is dropped completely, including
                                // its default flag. Removing a from P holding a and b leaves P
                                // with b; removing both removes P.
                                if (retValue._packageImports[pkgKey].Count == 0)
                                {
                                    retValue._packages.Remove(pkgKey);
                                    retValue._isDefaultImport.Remove(pkgKey);
                                    retValue._seenPackageImports.Remove(pkgKey);
                                    retValue._packageImports.Remove(pkgKey);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // usings we control
                foreach (var use in toRemove._usings)
                {
                    if (retValue._seenUsings.Contains(use))
                    {
                        retValue._seenUsings.Remove(use);
                        retValue._usings.Remove(use);
                    }
                }
            }

            return retValue;
        }
    }
}
