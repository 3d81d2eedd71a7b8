/*
 * Carries the settings a code-generation renderer reads. The constructor sets the defaults: spaces
 * for indentation, four per level, and a base path for hosted data. The casing flag comes in a
 * public form and a per-file form, and ResolvedSkipAlterDataCasing reports true when either one is
 * set.
 */
namespace Infragistics.Win.Description
{
    using System.Runtime.CompilerServices;
    
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class CodeGenerationRendererOptions
    {
        
        public CodeGenerationRendererOptions()
        {
            this.UseSpacesForIndent = true;
            this.IndentSpaces = 4;
            this.CDNBasePath = "http://static.vendor.example/xplatform/data/library/";
        }
        
        public bool SkipAlterDataCasing
        {
            get;
            set;
        }
        
        /// <summary>
        /// Set only inside the assembly; when either this or SkipAlterDataCasing is set, the
        /// resolved flag is on.
        /// </summary>
        internal bool FileSkipAlterDataCasing
        {
            get;
            set;
        }
        
        internal bool ResolvedSkipAlterDataCasing
        {
            get
            {
                return (this.SkipAlterDataCasing || this.FileSkipAlterDataCasing);
            }
        }
        
        public bool GenerateFullProject
        {
            get;
            set;
        }
        
        public bool ForceCodeBehind
        {
            get;
            set;
        }
        
        public Infragistics.Win.Description.CodeGenerationLibrary Library
        {
            get;
            set;
        }
        
        public string CDNBasePath
        {
            get;
            set;
        }
        
        public bool UseSpacesForIndent
        {
            get;
            set;
        }
        
        public int IndentSpaces
        {
            get;
            set;
        }
    }
}
