/*
 * Holds one generated item type: its name, its property names and types paired by index, and the
 * data name shared by every type flattened from one root.
 */
namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererDataEmitterItemType
    {
        public string Name
        {
            get;
            set;
        }
        public string[] PropertyNames
        {
            get;
            set;
        }
        public CodeGeneratingComponentRendererDataEmitterPropertyType[] PropertyTypes
        {
            get;
            set;
        }
        public string DataName
        {
            get;
            internal set;
        }
    }
}
