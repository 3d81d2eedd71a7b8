namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Contains platform information about the component description - 
    /// for instance, the known type of the property, or how to map a certain
    /// property name to a different platform.
    /// </summary>
    [DontObfuscate]
    internal class TypeDescriptionMetadata
    {
        /// <summary>
        /// Holds property names per platform; the transform names hold the part after "/" in a
        /// mapping.
        /// </summary>
        Dictionary<TypeDescriptionPlatform, string> _mappings = new Dictionary<TypeDescriptionPlatform, string>();
        Dictionary<TypeDescriptionPlatform, string> _transformNames = new Dictionary<TypeDescriptionPlatform, string>();

        [DontObfuscate]
        [Weak]
        internal TypeDescriptionContext OwningContext
        {
            get;
            set;
        }
        public string OwningType
        {
            get;
            set;
        }
        public string PropertyName
        {
            get;
            set;
        }
        public TypeDescriptionWellKnownType KnownType
        {
            get;
            set;
        }

        /// <summary>
        /// For things like object, this will be something like ColumnObjectModelCollection,
        /// or something more specific than just "object".
        /// </summary>
        public string SpecificType
        {
            get;
            set;
        }

        /// <summary>
        /// For the known external types, this will be the name of the specific external type on the target.
        /// </summary>
        public string SpecificExternalType
        {
            get;
            set;
        }

        /// <summary>
        /// For string arrays or object arrays, this will be the known element type of the collection.
        /// </summary>
        public string CollectionElementType
        {
            get;
            set;
        }

        /// <summary>
        /// This is used by the BoundAction handler.
        /// </summary>
        public Boolean IsCustomEvent
        {
            get;
            set;
        }

        /// <summary>
        /// This is used by the N2 serializer to know when to flip the order - output anything containing this
        /// property - first. And a bit to trigger it.
        /// </summary>
        public Boolean MustBeFirst {
            get;
            set;
        }

        internal void AddMapping(TypeDescriptionPlatform platform, string platName)
        {
            // "name/transform" splits into the mapped name and a transform name; text after a
            // second "/" is dropped.
            if (platName.Contains("/"))
            {
                var parts = platName.Split(new char[] { '/' });
                this._transformNames[platform] = parts[1].Trim();
                this._mappings[platform] = parts[0].Trim();
                return;
            }
            this._mappings[platform] = platName.Trim();
        }

        [DontObfuscate]
        public static string Camelize(string name)
        {
            // Unlike the context's ToCamel and ToPascal, this returns null or empty input
            // unchanged.
            if (null == name || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToLower() + name.Substring(1);
        }

        [DontObfuscate]
        public static string ToPascal(string name)
        {
            if (null == name || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }
        /// <summary>
        /// Falls back to the property's own name when the platform has no mapping; web platforms
        /// get the first letter lowered.
        /// </summary>
        internal string GetPlatformName(TypeDescriptionPlatform platform)
        {
            var name = "";

            if (this._mappings.ContainsKey(platform))
            {
                name = this._mappings[platform];
            }
            else
            {
                name = this.PropertyName;
            }
            if (ShouldCamelize(platform))
            {
                return TypeDescriptionMetadata.Camelize(name);
            }
            return name;
        }

        /// <summary>
        /// Only Angular, JQuery, WebComponents and React use camelCase names.
        /// </summary>
        public static Boolean ShouldCamelize(TypeDescriptionPlatform platform)
        {
            if (platform == TypeDescriptionPlatform.Angular ||
                platform == TypeDescriptionPlatform.JQuery || 
                platform == TypeDescriptionPlatform.WebComponents ||
                platform == TypeDescriptionPlatform.React)
            {
                return true;
            }
            return false;
        }

        internal string GetTransformName(TypeDescriptionPlatform platform)
        {
            if (this._transformNames.ContainsKey(platform))
            {
                return this._transformNames[platform];
            }
            return null;
        }
    }

    







}
