using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarSplineSeriesDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarSplineSeriesDescription : Infragistics.Win.Description.PolarLineSeriesBaseDescription
    {
        #region Members

        /// <summary>
        /// This stores the value as given without any range check.
        /// </summary>
        double _stiffness;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarSplineSeries"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarSplineSeriesDescription class
		/// </summary>
		public PolarSplineSeriesDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Sets a value that represents the slope through the control points on both the horizontal and vertical axes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("stiffness")]
        public double Stiffness
        {
            get
            {
                return _stiffness;
            }
            set
            {
                _stiffness = value;
                MarkDirty("Stiffness");
            }
        }
        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarSplineSeriesDescription.
    /// </summary>
    public class PolarSplineSeriesDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// This builds the dictionary once per process and marks it seen per context.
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

        /// <summary>
        /// This is the same key set as the spline area series: the line-series base plus Stiffness.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Stiffness"] = "Number:double";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarSplineSeriesDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The name here must match the Type property for descriptions to be created from
            // serialized data.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PolarSplineSeries", () => { return new PolarSplineSeriesDescription(); });
            context.Register("PolarSplineSeries", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PolarSplineSeriesDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarSplineSeriesDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarSplineSeriesDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PolarSplineSeriesDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
