/*
 * Turns a JSON array of module names into module registration output and hands four named sections
 * to the shared result. EmitModules calls StartModules, then EmitModule once for each scalar
 * entry, then EndModules, all of them subclass hooks. Only after that are the two import managers
 * and two writers published under fixed keys. Module strings of the form package/WebX can be
 * rewritten to drop the Web prefix and record a web package reference.
 */
using System;

namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererModuleEmitter
    {
        #region Class Definition/vars
        private CodeGenerationRendererOptions
            _options;

        private CodeGeneratingRendererResult
            _result;

        protected CodeGeneratingRendererResult Result
        {
            get { return _result; }
        }

        private CodeGeneratingCodeWriter
            _writer;

        private CodeGeneratingCodeWriter
            _descriptionRegisterWriter;

        private CodeGeneratingImportManager
            _importsWriter = new CodeGeneratingImportManager();

        private CodeGeneratingImportManager
            _descriptionImportsWriter = new CodeGeneratingImportManager();

        #endregion //Class Definition/vars

        #region Property Implementations

        public CodeGeneratingComponentRendererModuleEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;

            _writer = new CodeGeneratingCodeWriter(_options);
            _descriptionRegisterWriter = new CodeGeneratingCodeWriter(_options);
        }

        protected CodeGeneratingCodeWriter Writer
        {
            get { return _writer; }
        }

        protected CodeGeneratingImportManager ImportsWriter
        {
            get { return _importsWriter; }
        }

        protected CodeGeneratingImportManager DescriptionImportsWriter
        {
            get { return _descriptionImportsWriter; }
        }

        protected CodeGeneratingCodeWriter DescriptionRegisterWriter
        {
            get { return _descriptionRegisterWriter; }
        }
        #endregion //Property Implementations

        #region Public

        public void EmitModules(JsonDictionaryItem modules, TypeDescriptionContext context)
        {
            StartModules();

            #region Modules

            // Any input other than a JSON array emits no modules, but the four result sections are
            // still published.
            if (modules is JsonDictionaryArray)
            {
                var arr = (JsonDictionaryArray)modules;
                for (int i = 0; i < arr.Items.Length; i++)
                {
                    var item = arr.Items[i];
                    // Only scalar entries are treated as module names; nested objects or arrays
                    // are skipped.
                    if (item is JsonDictionaryValue)
                    {
                        var value = (JsonDictionaryValue)item;

                        if (value != null)
                        {
                            string modString = value.Value.ToString();

                            bool isWebSpecific;

                            modString = TransformModString(modString, context, out isWebSpecific);

                            EmitModule(context, modString, isWebSpecific);
                        }
                    }

                }
            }

            #endregion //Modules

            EndModules();

            // Published only after EndModules, so the hooks must finish writing before then.
            _result.AddImportResult("modulesImports", ImportsWriter);
            _result.AddContainerResult("modulesRegister", Writer.ToString());

            _result.AddImportResult("descriptionImports", DescriptionImportsWriter);
            _result.AddContainerResult("descriptionRegister", DescriptionRegisterWriter.ToString());
        }

        /// <summary>
        /// Transforms the mod name. If a web mod is used, it will remove the 'Web' in the name and insert it into the package name instead.
        /// </summary>
        string TransformModString(string modString, TypeDescriptionContext context, out bool isWebSpecific)
        {
            isWebSpecific = false;
            if (modString == "withDescriptions")
                return modString;

            string retString = "";

            var parts = modString.Split(new char[] { '/' });
            if (parts.Length == 1)
            {
                retString = parts[0];

                return retString;
            }

            var pkgName = parts[0];

            var mod = parts[1];

            // The metadata key is the module name with Module removed; both conditions must hold
            // before the Web prefix is stripped.
            if (mod.StartsWith("Web") && context.GetMetadata(mod.Replace("Module", ""), "__qualifiedNameTS") != null)
            {
                isWebSpecific = true;
                mod = mod.Substring(3);

                if(pkgName.StartsWith("web"))
                {
                    Result.AddPackageRef(pkgName);
                }
                else
                {
                    Result.AddPackageRef("web" + pkgName);
                }


            }

            return pkgName + "/" + mod;
        }

        #endregion //Public

        #region Virtual


        protected virtual void EndModules()
        {
        }

        protected virtual void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
        }

        protected virtual void StartModules()
        {
        }

        #endregion //Virtual


    }
}
