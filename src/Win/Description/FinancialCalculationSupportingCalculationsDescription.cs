/*
 * Describes a set of supporting calculations for financial indicators. It holds four column
 * calculations named EMA, SMA, STDEV and MovingSum, four data source calculations for short and
 * long volume and price oscillator averages, and a method reference string. Each setter stores the
 * value and reports the property name to MarkDirty. The metadata class maps those names to type
 * strings. When a context has not yet seen this type, it registers both supporting calculation
 * metadata classes before the constructor and metadata of this type are registered.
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
    public class FinancialCalculationSupportingCalculationsDescription : Description
    {
        #region Members
		/// <summary>
		/// Column-based and data-source-based calculations use two different description types.
		/// Each group maps to its own ExportedType string and its own metadata registration.
		/// </summary>
		private ColumnSupportingCalculationDescription _eMA;
		private ColumnSupportingCalculationDescription _sMA;
		private ColumnSupportingCalculationDescription _sTDEV;
		private ColumnSupportingCalculationDescription _movingSum;
		private DataSourceSupportingCalculationDescription _shortVolumeOscillatorAverage;
		private DataSourceSupportingCalculationDescription _longVolumeOscillatorAverage;
		private DataSourceSupportingCalculationDescription _shortPriceOscillatorAverage;
		private DataSourceSupportingCalculationDescription _longPriceOscillatorAverage;
		/// <summary>
		/// Unlike the object-valued fields, this one is a string, and its metadata describes it as
		/// a method reference rather than a data reference.
		/// </summary>
		private string _makeSafeRef;

        #endregion //Members		

        #region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            // Must match the name registered in the metadata class below.
            get { return "FinancialCalculationSupportingCalculations"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FinancialCalculationSupportingCalculationsDescription class.
        /// </summary>
        public FinancialCalculationSupportingCalculationsDescription()
        {
        }

        /// <summary>
        /// The client names lowercase only the first letter and keep the capitals that follow,
        /// which gives eMA, sMA and sTDEV.
        /// </summary>
        [ClientName("eMA")]
        public ColumnSupportingCalculationDescription EMA
        {
            get { return this._eMA; }
            set { this._eMA = value; this.MarkDirty("EMA"); }
        }

        [ClientName("sMA")]
        public ColumnSupportingCalculationDescription SMA
        {
            get { return this._sMA; }
            set { this._sMA = value; this.MarkDirty("SMA"); }
        }

        [ClientName("sTDEV")]
        public ColumnSupportingCalculationDescription STDEV
        {
            get { return this._sTDEV; }
            set { this._sTDEV = value; this.MarkDirty("STDEV"); }
        }

        [ClientName("movingSum")]
        public ColumnSupportingCalculationDescription MovingSum
        {
            get { return this._movingSum; }
            set { this._movingSum = value; this.MarkDirty("MovingSum"); }
        }

        [ClientName("shortVolumeOscillatorAverage")]
        public DataSourceSupportingCalculationDescription ShortVolumeOscillatorAverage
        {
            get { return this._shortVolumeOscillatorAverage; }
            set { this._shortVolumeOscillatorAverage = value; this.MarkDirty("ShortVolumeOscillatorAverage"); }
        }

        [ClientName("longVolumeOscillatorAverage")]
        public DataSourceSupportingCalculationDescription LongVolumeOscillatorAverage
        {
            get { return this._longVolumeOscillatorAverage; }
            set { this._longVolumeOscillatorAverage = value; this.MarkDirty("LongVolumeOscillatorAverage"); }
        }

        [ClientName("shortPriceOscillatorAverage")]
        public DataSourceSupportingCalculationDescription ShortPriceOscillatorAverage
        {
            get { return this._shortPriceOscillatorAverage; }
            set { this._shortPriceOscillatorAverage = value; this.MarkDirty("ShortPriceOscillatorAverage"); }
        }

        [ClientName("longPriceOscillatorAverage")]
        public DataSourceSupportingCalculationDescription LongPriceOscillatorAverage
        {
            get { return this._longPriceOscillatorAverage; }
            set { this._longPriceOscillatorAverage = value; this.MarkDirty("LongPriceOscillatorAverage"); }
        }

        [ClientName("makeSafeRef")]
        public string MakeSafeRef
        {
            get { return this._makeSafeRef; }
            set { this._makeSafeRef = value; this.MarkDirty("MakeSafeRef"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FinancialCalculationSupportingCalculationsDescriptionMetadata 
    {
        static FinancialCalculationSupportingCalculationsDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        /// <summary>
        /// Built once on first use and shared across all contexts.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the dictionary once, then skips both dependent registrations if the context
        /// already reports it. Otherwise it marks the dictionary seen before registering those
        /// dependents.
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
			// The column type is registered first and then the data source type. Both calls run
			// only on the path where the context did not already report this dictionary.
			ColumnSupportingCalculationDescriptionMetadata.Register(context);
			DataSourceSupportingCalculationDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Four keys share this type string, because all four properties are declared with the
			// same description type.
			metadata["EMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["SMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["STDEV"] = "ExportedType:ColumnSupportingCalculation";
			metadata["MovingSum"] = "ExportedType:ColumnSupportingCalculation";
			metadata["ShortVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["ShortPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			// The key is MakeSafeRef, matching the property and its MarkDirty name, while the type
			// string refers to MakeSafe.
			metadata["MakeSafeRef"] = "(w:MakeSafe,wf:MakeSafe)MethodRef";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // EnsureMetadata runs first so that _metadata exists and the dependent types are
            // registered before context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialCalculationSupportingCalculations", () => new FinancialCalculationSupportingCalculationsDescription());
            context.Register("FinancialCalculationSupportingCalculations", _metadata);
		}
        		
		#endregion //Client Type Registration
    }
}
