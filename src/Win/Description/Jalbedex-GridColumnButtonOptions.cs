/*
 * Describes a column-options section with apply and cancel buttons: two caption strings and two
 * string references to the button click handlers. Setters store the value and call MarkDirty with
 * the C# property name. The metadata class starts from the base section's entries and adds four of
 * its own. For a context that has not yet seen its dictionary, it registers the metadata for both
 * click event argument types. A module class offers a single Register entry point that forwards to
 * it.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridColumnButtonOptionsDescription : global::Infragistics.Win.Description.GridColumnOptionsSectionBaseDescription
    {
        public GridColumnButtonOptionsDescription()
        {
        }

        private string _applyButtonCaption;
        [Infragistics.Portable.Runtime.ClientNameAttribute("applyButtonCaption")]
        public string ApplyButtonCaption {
            get {
                return this._applyButtonCaption;
            }
            set {
                this._applyButtonCaption = value;
                this.MarkDirty("ApplyButtonCaption");
            }
        }

        private string _cancelButtonCaption;
        [Infragistics.Portable.Runtime.ClientNameAttribute("cancelButtonCaption")]
        public string CancelButtonCaption {
            get {
                return this._cancelButtonCaption;
            }
            set {
                this._cancelButtonCaption = value;
                this.MarkDirty("CancelButtonCaption");
            }
        }

        /// <summary>
        /// The backing field drops the Ref suffix, but MarkDirty, ClientNameAttribute and the
        /// metadata key all use ApplyButtonClickRef; NativePropertyAttribute appears on the two
        /// handler references and not on the captions.
        /// </summary>
        private string _applyButtonClick;
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("applyButtonClickRef")]
        public string ApplyButtonClickRef {
            get {
                return this._applyButtonClick;
            }
            set {
                this._applyButtonClick = value;
                this.MarkDirty("ApplyButtonClickRef");
            }
        }

        /// <summary>
        /// Mirrors the apply handler reference: same attributes, and the same naming split between
        /// field and property.
        /// </summary>
        private string _cancelButtonClick;
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("cancelButtonClickRef")]
        public string CancelButtonClickRef {
            get {
                return this._cancelButtonClick;
            }
            set {
                this._cancelButtonClick = value;
                this.MarkDirty("CancelButtonClickRef");
            }
        }

        public override string Type { get { return "GridColumnButtonOptions"; } }
    }

    public  class GridColumnButtonOptionsDescriptionMetadata
    {
        static GridColumnButtonOptionsDescriptionMetadata()
        {
        }
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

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
            // Registers the apply and cancel click argument metadata, only on a context's first
            // pass and only after MarkSeen.
            global::Infragistics.Win.Description.ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
            global::Infragistics.Win.Description.CancelButtonClickEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base section entries go in first; assignments below overwrite any key they share.
            global::Infragistics.Win.Description.GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ApplyButtonCaption"] = "String";
            metadata["CancelButtonCaption"] = "String";
            // The EventRef string names the event in camel case without the Ref suffix, while the
            // key keeps the C# property name.
            metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
            metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnButtonOptions", () => new global::Infragistics.Win.Description.GridColumnButtonOptionsDescription());
            context.Register("GridColumnButtonOptions", _metadata);
        }
    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public  class GridColumnButtonOptionsDescriptionModule
    {
        /// <summary>
        /// Forwards to the metadata class, so it has the same effects, including registering the
        /// two click argument types on a context's first pass.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            global::Infragistics.Win.Description.GridColumnButtonOptionsDescriptionMetadata.Register(context);
        }
    }
}
