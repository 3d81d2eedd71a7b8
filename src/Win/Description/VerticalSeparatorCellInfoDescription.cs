/*
 * Describes the vertical separator cell as a CellInfoDescription subtype and registers it with a
 * TypeDescriptionContext under the key VerticalSeparatorCellInfo. Register first calls
 * EnsureMetadata, then adds a factory that creates a new description and the shared metadata
 * dictionary under that same key. The Type property returns that key as well, so the three strings
 * should be changed together.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class VerticalSeparatorCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// The alias string, VerticalSeparatorCellModel, is not the same as the Type key returned
        /// below.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "VerticalSeparatorCellModel";
        
        public override string Type
        {
            get
            {
                return "VerticalSeparatorCellInfo";
            }
        }
    }
    
    public class VerticalSeparatorCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The dictionary is built only on the first call, while _metadata is still null, and is
        /// then reused for every later context. When the context already reports this dictionary,
        /// the method returns before MarkSeen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Adds no keys of its own, so this type's metadata is exactly what
        /// CellInfoDescriptionMetadata.FillMetadata writes.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            CellInfoDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("VerticalSeparatorCellInfo", () =>
            {
                return new VerticalSeparatorCellInfoDescription();
            });
            context.Register("VerticalSeparatorCellInfo", _metadata);
        }
    }
}
