using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarSplineAreaSeriesDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarSplineAreaSeriesDescription : Infragistics.Win.Description.PolarLineSeriesBaseDescription
    {
        #region Members

        /// <summary>
        /// The field is not validated, so any double is stored as given, including NaN.
        /// </summary>
        double _stiffness;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarSplineAreaSeries"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarSplineAreaSeriesDescription class
		/// </summary>
		public PolarSplineAreaSeriesDescription() : base()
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
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarSplineAreaSeriesDescription.
    /// </summary>
    public class PolarSplineAreaSeriesDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// This builds the dictionary once and records it as seen per context.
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
        /// Stiffness is added on top of the line-series base. The spline series declares it
        /// separately, so the two lists must be kept in step by hand.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Stiffness"] = "Number:double";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarSplineAreaSeriesDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The factory and the metadata share the name "PolarSplineAreaSeries", which matches
            // Type.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PolarSplineAreaSeries", () => { return new PolarSplineAreaSeriesDescription(); });
            context.Register("PolarSplineAreaSeries", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PolarSplineAreaSeriesDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarSplineAreaSeriesDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarSplineAreaSeriesDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PolarSplineAreaSeriesDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
