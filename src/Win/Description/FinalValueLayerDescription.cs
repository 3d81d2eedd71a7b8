/*
 * Describes a final value annotation layer: the series it targets, how its final value is chosen,
 * and the brushes, corner radius, value precision, padding and stroke thickness of its axis
 * annotation. It extends AnnotationLayerDescription, and its metadata is built by first copying
 * the annotation layer's entries and then adding one entry for each property declared here. Each
 * setter stores the value and calls MarkDirty with the C# property name, which is also the
 * metadata key. The module class forwards to Register, which builds the shared metadata on first
 * use and then registers a constructor and that metadata under the name Type returns.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of the Infragistics.Win
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FinalValueLayerDescription : AnnotationLayerDescription
    {
        #region Members
		private string _targetSeriesName;
		/// <summary>
		/// The target series can be given in two ways, by name and by a reference string. Each way
		/// has its own property and metadata entry, and neither setter touches the other.
		/// </summary>
		private string _targetSeriesRef;
		private string _finalValueSelectionMode;
		/// <summary>
		/// Colors are kept as strings and described as Brush in the metadata; nothing here parses
		/// them.
		/// </summary>
		private string _axisAnnotationTextColor;
		private string _axisAnnotationBackground;
		private double _axisAnnotationBackgroundCornerRadius;
		/// <summary>
		/// Stored as an int, unlike the radius, padding and thickness fields, which are doubles;
		/// its metadata type is Number:int to match.
		/// </summary>
		private int _axisAnnotationInterpolatedValuePrecision;
		private string _axisAnnotationOutline;
		private double _axisAnnotationPaddingLeft;
		private double _axisAnnotationPaddingTop;
		private double _axisAnnotationPaddingRight;
		private double _axisAnnotationPaddingBottom;
		private double _axisAnnotationStrokeThickness;

        #endregion //Members

		#region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        override public string Type
        {
            // Must match the name used in RegisterDescriptionConstructor and context.Register in
            // the metadata class.
            get { return "FinalValueLayer"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FinalValueLayerDescription class.
        /// </summary>
        public FinalValueLayerDescription()
        {
        }

        /// <summary>
        /// ClientName supplies the camelCase name. The metadata keys and the MarkDirty argument use
        /// the PascalCase property name, so renaming a property means changing all three.
        /// </summary>
        [ClientName("targetSeriesName")]
        public string TargetSeriesName
        {
            get { return this._targetSeriesName; }
            // Assigning the same value again still calls MarkDirty, because the setter does not
            // compare the new value with the old one.
            set { this._targetSeriesName = value; this.MarkDirty("TargetSeriesName"); }
        }

        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get { return this._targetSeriesRef; }
            set { this._targetSeriesRef = value; this.MarkDirty("TargetSeriesRef"); }
        }

        [ClientName("finalValueSelectionMode")]
        public string FinalValueSelectionMode
        {
            get { return this._finalValueSelectionMode; }
            set { this._finalValueSelectionMode = value; this.MarkDirty("FinalValueSelectionMode"); }
        }

        [ClientName("axisAnnotationTextColor")]
        public string AxisAnnotationTextColor
        {
            get { return this._axisAnnotationTextColor; }
            set { this._axisAnnotationTextColor = value; this.MarkDirty("AxisAnnotationTextColor"); }
        }

        [ClientName("axisAnnotationBackground")]
        public string AxisAnnotationBackground
        {
            get { return this._axisAnnotationBackground; }
            set { this._axisAnnotationBackground = value; this.MarkDirty("AxisAnnotationBackground"); }
        }

        [ClientName("axisAnnotationBackgroundCornerRadius")]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get { return this._axisAnnotationBackgroundCornerRadius; }
            set { this._axisAnnotationBackgroundCornerRadius = value; this.MarkDirty("AxisAnnotationBackgroundCornerRadius"); }
        }

        [ClientName("axisAnnotationInterpolatedValuePrecision")]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get { return this._axisAnnotationInterpolatedValuePrecision; }
            set { this._axisAnnotationInterpolatedValuePrecision = value; this.MarkDirty("AxisAnnotationInterpolatedValuePrecision"); }
        }

        [ClientName("axisAnnotationOutline")]
        public string AxisAnnotationOutline
        {
            get { return this._axisAnnotationOutline; }
            set { this._axisAnnotationOutline = value; this.MarkDirty("AxisAnnotationOutline"); }
        }

        /// <summary>
        /// The four padding sides are separate doubles with separate dirty notifications, so
        /// setting all four sides causes four MarkDirty calls.
        /// </summary>
        [ClientName("axisAnnotationPaddingLeft")]
        public double AxisAnnotationPaddingLeft
        {
            get { return this._axisAnnotationPaddingLeft; }
            set { this._axisAnnotationPaddingLeft = value; this.MarkDirty("AxisAnnotationPaddingLeft"); }
        }

        [ClientName("axisAnnotationPaddingTop")]
        public double AxisAnnotationPaddingTop
        {
            get { return this._axisAnnotationPaddingTop; }
            set { this._axisAnnotationPaddingTop = value; this.MarkDirty("AxisAnnotationPaddingTop"); }
        }

        [ClientName("axisAnnotationPaddingRight")]
        public double AxisAnnotationPaddingRight
        {
            get { return this._axisAnnotationPaddingRight; }
            set { this._axisAnnotationPaddingRight = value; this.MarkDirty("AxisAnnotationPaddingRight"); }
        }

        [ClientName("axisAnnotationPaddingBottom")]
        public double AxisAnnotationPaddingBottom
        {
            get { return this._axisAnnotationPaddingBottom; }
            set { this._axisAnnotationPaddingBottom = value; this.MarkDirty("AxisAnnotationPaddingBottom"); }
        }

        [ClientName("axisAnnotationStrokeThickness")]
        public double AxisAnnotationStrokeThickness
        {
            get { return this._axisAnnotationStrokeThickness; }
            set { this._axisAnnotationStrokeThickness = value; this.MarkDirty("AxisAnnotationStrokeThickness"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FinalValueLayerDescriptionMetadata 
    {
        static FinalValueLayerDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        /// <summary>
        /// Shared by every context and built only once; each Register call hands this same instance
        /// to its context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// After the one-time fill, returns early if the context already has this dictionary and
        /// otherwise marks it seen. No other metadata class is registered here, even though the
        /// base entries come from AnnotationLayerDescriptionMetadata.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        	// The base entries go in first. Any key set below with the same name then replaces the
        	// inherited one, because dictionary indexer assignment overwrites.
        	AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["TargetSeriesName"] = "String";
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			// The type string ends with the enum name. The companion @names key below holds the
			// member names separated by semicolons, here four of them: Auto, FinalVisible,
			// FinalVisibleInterpolated and Final.
			metadata["FinalValueSelectionMode"] = "ExportedType:string:FinalValueSelectionMode";
			metadata["FinalValueSelectionMode@names"] = "Auto;FinalVisible;FinalVisibleInterpolated;Final";
			metadata["AxisAnnotationTextColor"] = "Brush";
			metadata["AxisAnnotationBackground"] = "Brush";
			metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["AxisAnnotationOutline"] = "Brush";
			metadata["AxisAnnotationPaddingLeft"] = "Number:double";
			metadata["AxisAnnotationPaddingTop"] = "Number:double";
			metadata["AxisAnnotationPaddingRight"] = "Number:double";
			metadata["AxisAnnotationPaddingBottom"] = "Number:double";
			metadata["AxisAnnotationStrokeThickness"] = "Number:double";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // EnsureMetadata must come first so that _metadata is non-null when context.Register
            // receives it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinalValueLayer", () => new FinalValueLayerDescription());
            context.Register("FinalValueLayer", _metadata);
		}
        
		#endregion //Client Type Registration
    }

	/// <summary>
    /// Registers client-side types for this assembly.
    /// </summary>
    [DontObfuscate]
    public class FinalValueLayerDescriptionModule
    {
		/// <summary>
		/// Registers types with client-side type descriptions module.
		/// </summary>
		/// <param name="context">Type registration context</param>
        public static void Register(TypeDescriptionContext context)
        {
			// The module adds nothing of its own; registering it registers exactly this layer
			// type.
			FinalValueLayerDescriptionMetadata.Register(context);
        }
    }
}
