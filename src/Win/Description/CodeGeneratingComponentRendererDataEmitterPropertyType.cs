/*
 * Describes one JSON property found in sample data. It is either a primitive value type, or a
 * nested object or array carrying the names and types of its members, paired by index.
 */
namespace Infragistics.Win.Description
{
    internal class CodeGeneratingComponentRendererDataEmitterPropertyType
    {
        public JsonDictionaryValueType JsonType
        {
            get;
            set;
        }
        public bool IsSubObject
        {
            get;
            set;
        }
        public string[] SubObjectPropertyNames
        {
            get;
            set;
        }
        public CodeGeneratingComponentRendererDataEmitterPropertyType[] SubObjectPropertyTypes
        {
            get;
            set;
        }
        public bool IsArray
        {
            get;
            internal set;
        }

        /// <summary>
        /// Reports whether this property has enough shape to define a type. A NullValue type fails
        /// and primitives pass. Objects and arrays pass only when they have sub-names, and only
        /// nested sub-objects are checked again, so nested arrays are not examined.
        /// </summary>
        public bool IsComplete()
        {
            if (JsonType == JsonDictionaryValueType.NullValue)
            {
                return false;
            }
            if (!IsSubObject && !IsArray)
            {
                return true;
            }
            if (SubObjectPropertyNames == null)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < SubObjectPropertyNames.Length; i++)
                {
                    var prop = SubObjectPropertyTypes[i];
                    if (prop.IsSubObject && !prop.IsComplete())
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
