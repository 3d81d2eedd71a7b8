/*
 * One property entry of CodeGenerationItemBuilder, holding its metadata, value and source
 * reference. MetaData is null for names the builder synthesizes.
 */
namespace Infragistics.Win.Description
{
    using System.Runtime.CompilerServices;
    
    
    internal class CodeGenerationItemBuilderPropertyInfo
    {
        
        public Infragistics.Win.Description.TypeDescriptionMetadata MetaData
        {
            get;
            set;
        }
        
        public object Value
        {
            get;
            set;
        }
        
        public Infragistics.Win.Description.DescriptionRef SourceRef
        {
            get;
            internal set;
        }
    }
}
