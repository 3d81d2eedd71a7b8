namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnMovingSeparator control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnMovingSeparatorDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// These add to the fields of DefinitionBaseDescription; Type overrides the base one, so it
        /// must return this type's own key.
        /// </summary>
        private int _separatorWidth;
        /// <summary>
        /// ActualOpacity and Opacity are independent fields; setting one never updates the other.
        /// </summary>
        private double _actualOpacity;
        private double _opacity;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnMovingSeparatorDescription)
        /// </summary>
        public override string Type
        {
            get { return "ColumnMovingSeparator"; }
        }

		/// <summary>
        /// Initializes a new ColumnMovingSeparatorDescription instance.
        /// </summary>
        public ColumnMovingSeparatorDescription()
        {
        }

        /// <summary>
        /// Gets or sets the width of the separator.
        /// </summary>
        [ClientName("separatorWidth")]
        public int SeparatorWidth
        {
            get { return this._separatorWidth; }
            set
            {
                this._separatorWidth = value;
                this.MarkDirty(nameof(SeparatorWidth));
            }
        }
        /// <summary>
        /// Gets or sets the actual opacity.
        /// </summary>
        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get { return this._actualOpacity; }
            set
            {
                this._actualOpacity = value;
                this.MarkDirty(nameof(ActualOpacity));
            }
        }

        /// <summary>
        /// Gets or sets the opacity value.
        /// </summary>
        [ClientName("opacity")]
        public double Opacity
        {
            get { return this._opacity; }
            set
            {
                this._opacity = value;
                this.MarkDirty(nameof(Opacity));
            }
        }
    }

    /// <summary>
    /// Provides description metadata for ColumnMovingSeparator
    /// </summary>
    public class ColumnMovingSeparatorDescriptionMetadata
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
        /// The base entries are filled first, so a key written here with the same name as a base
        /// key replaces the base value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			// SeparatorWidth is an int while the opacities are doubles, and the metadata type
			// strings must stay in step with those C# types.
			metadata["SeparatorWidth"] = "Number:int";
            metadata["ActualOpacity"] = "Number:double";
            metadata["Opacity"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnMovingSeparator", () => new ColumnMovingSeparatorDescription());
            context.Register("ColumnMovingSeparator", _metadata);
        }
    }

    /// <summary>
    /// Describes modules for ColumnMovingSeparator
    /// </summary>
    [DontObfuscate]
    public class ColumnMovingSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnMovingSeparatorDescriptionMetadata.Register(context);
        }
    }
}
