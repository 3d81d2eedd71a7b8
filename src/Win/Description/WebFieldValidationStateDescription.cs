/*
 * Describes a grid validation state tied to one field, extending the grid validation state
 * description with a Field string. Its metadata copies the base type's entries and then adjusts
 * them, so the dictionary holds both inherited and own property keys.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebFieldValidationStateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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
        /// The base entries are copied first, so the assignments below overwrite shared keys such
        /// as __qualifiedNameTS. Reversing the order would let the base values win.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebGridValidationStateDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:FieldValidationState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            // Removes __skipSuffix when the copied base entries contain it. Dictionary.Remove
            // alone would simply return false on a missing key.
            if (metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }
            // Field is the only property this type adds over the copied base entries.
            metadata["Field"] = "String";
        
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFieldValidationState", () =>
                {
                    return new WebFieldValidationStateDescription();
                });

            context.Register("WebFieldValidationState", _metadata);

        }

    }

    [DontHide]
    [DontObfuscate]
    public class WebFieldValidationStateDescription : WebGridValidationStateDescription
    {
        public WebFieldValidationStateDescription() 
        {
        }

        [ClientName("field")]
        public string Field
        {
            get { return _field; }
            set
            {
                this._field = value;
                MarkDirty("Field");
            }
        }
        /// <summary>
        /// Overrides the base Type, so instances report WebFieldValidationState, matching the
        /// registered name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebFieldValidationState";
            }
        }

        #region Private Members

        #region _field
        private string _field;
        #endregion //_field

        #endregion //Private Members

    }
}
