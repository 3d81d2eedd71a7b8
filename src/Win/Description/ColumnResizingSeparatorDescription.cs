namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnResizingSeparator control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnResizingSeparatorDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// The resizing separator has no SeparatorWidth, unlike the moving separator; its metadata
        /// must list only the base entries and the two opacities.
        /// </summary>
        private double _actualOpacity;
        private double _opacity;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnResizingSeparatorDescription)
        /// </summary>
        public override string Type
        {
            get { return "ColumnResizingSeparator"; }
        }

		/// <summary>
        /// Initializes a new ColumnResizingSeparatorDescription instance.
        /// </summary>
        public ColumnResizingSeparatorDescription()
        {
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
    /// Provides description metadata for ColumnResizingSeparator
    /// </summary>
    public class ColumnResizingSeparatorDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Starts from the base definition metadata, so every key of DefinitionBaseDescription
            // also appears under "ColumnResizingSeparator".
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ActualOpacity"] = "Number:double";
            metadata["Opacity"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory always makes a fresh instance, so any state must come from the
            // description being rebuilt.
            context.RegisterDescriptionConstructor("ColumnResizingSeparator", () => new ColumnResizingSeparatorDescription());
            context.Register("ColumnResizingSeparator", _metadata);
        }
    }

    /// <summary>
    /// Describes modules for ColumnResizingSeparator
    /// </summary>
    [DontObfuscate]
    public class ColumnResizingSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnResizingSeparatorDescriptionMetadata.Register(context);
        }
    }
}
