using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of CellStyleRequestedEventArgsDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class CellStyleRequestedEventArgsDescription : Description
    {
        /// <summary>
        /// _resolvedValueRef and _rowNumber are set only through their properties, so that every
        /// change reaches MarkDirty.
        /// </summary>
        private string _styleKey;
        private string _resolvedValueRef;
        private int _rowNumber;

        /// <summary>
        /// Must return the same name that is passed to Register and RegisterDescriptionConstructor,
        /// or lookups by type name will miss.
        /// </summary>
        virtual public string Type {
            get {
                return "CellStyleRequestedEventArgs";
            }
        }

        public CellStyleRequestedEventArgsDescription()
        { }

        [ClientName("styleKey")]
        public string StyleKey {
            get { return _styleKey; }
            // The property is marked dirty on every assignment, even when the new value equals the
            // old one.
            set {
            _styleKey = value;
            MarkDirty("StyleKey");
            }
        }

        /// <summary>
        /// Holds a data reference, not the value itself. The metadata maps it to the ResolvedValue
        /// member on the w and wf platforms.
        /// </summary>
        [ClientName("resolvedValueRef")]
        public string ResolvedValueRef {
            get { return _resolvedValueRef; }
            set {
            _resolvedValueRef = value;
            MarkDirty("ResolvedValueRef");
            }
        }

        [ClientName("rowNumber")]
        public int RowNumber {
            get { return _rowNumber; }
            set {
            _rowNumber = value;
            MarkDirty("RowNumber");
            }
        }
    }

    #region CellStyleRequestedEventArgsDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the CellStyleRequestedEventArgs.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class CellStyleRequestedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Shared metadata is built lazily. A context that has already marked it seen returns
        /// before doing anything more.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["StyleKey"] = "String";
            metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            metadata["RowNumber"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory is registered before the metadata, so the type can be constructed by
            // name.
            context.RegisterDescriptionConstructor("CellStyleRequestedEventArgs", ()=>{ return new CellStyleRequestedEventArgsDescription(); });
            context.Register("CellStyleRequestedEventArgs", _metadata);
        }
    }
    #endregion //CellStyleRequestedEventArgsDescriptionMetadata
}
