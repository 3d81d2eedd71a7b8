/*
 * Describes the inputs of a financial calculation: three calculated columns, several integer
 * periods and counts, a calculation window given by a start and a count, a multiplier, minimum and
 * maximum values, and a flag that says whether a range is specified. The class is a plain property
 * bag whose setters store the value and pass the property name to MarkDirty. Its metadata class
 * maps each property name to a type string. For a context that has not yet seen this type, it also
 * registers CalculatedColumnDescriptionMetadata before this type's own constructor and metadata
 * are registered.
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
    public class FinancialCalculationDataSourceDescription : Description
    {
        #region Members
		/// <summary>
		/// The three column fields share one description type, so their metadata entries carry
		/// identical type strings.
		/// </summary>
		private CalculatedColumnDescription _typicalColumn;
		private CalculatedColumnDescription _trueRange;
		private CalculatedColumnDescription _trueLow;
		private int _period;
		private int _shortPeriod;
		private int _longPeriod;
		private int _count;
		/// <summary>
		/// CalculateFrom and CalculateCount are independent ints; nothing here checks that they are
		/// non-negative or that they stay within Count.
		/// </summary>
		private int _calculateFrom;
		private int _calculateCount;
		private double _multiplier;
		/// <summary>
		/// Minimum and maximum are stored without any ordering check. SpecifiesRange is a separate
		/// flag, and setting either bound does not change it.
		/// </summary>
		private double _minimumValue;
		private double _maximumValue;
		private bool _specifiesRange;

        #endregion //Members		

        #region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            // Must match the name registered in
            // FinancialCalculationDataSourceDescriptionMetadata.Register.
            get { return "FinancialCalculationDataSource"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FinancialCalculationDataSourceDescription class.
        /// </summary>
        public FinancialCalculationDataSourceDescription()
        {
        }

        /// <summary>
        /// The client sees camelCase names, while MarkDirty and the metadata use the PascalCase
        /// property name.
        /// </summary>
        [ClientName("typicalColumn")]
        public CalculatedColumnDescription TypicalColumn
        {
            get { return this._typicalColumn; }
            set { this._typicalColumn = value; this.MarkDirty("TypicalColumn"); }
        }

        [ClientName("trueRange")]
        public CalculatedColumnDescription TrueRange
        {
            get { return this._trueRange; }
            set { this._trueRange = value; this.MarkDirty("TrueRange"); }
        }

        [ClientName("trueLow")]
        public CalculatedColumnDescription TrueLow
        {
            get { return this._trueLow; }
            set { this._trueLow = value; this.MarkDirty("TrueLow"); }
        }

        [ClientName("period")]
        public int Period
        {
            get { return this._period; }
            set { this._period = value; this.MarkDirty("Period"); }
        }

        [ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get { return this._shortPeriod; }
            set { this._shortPeriod = value; this.MarkDirty("ShortPeriod"); }
        }

        [ClientName("longPeriod")]
        public int LongPeriod
        {
            get { return this._longPeriod; }
            set { this._longPeriod = value; this.MarkDirty("LongPeriod"); }
        }

        [ClientName("count")]
        public int Count
        {
            get { return this._count; }
            set { this._count = value; this.MarkDirty("Count"); }
        }

        [ClientName("calculateFrom")]
        public int CalculateFrom
        {
            get { return this._calculateFrom; }
            set { this._calculateFrom = value; this.MarkDirty("CalculateFrom"); }
        }

        [ClientName("calculateCount")]
        public int CalculateCount
        {
            get { return this._calculateCount; }
            set { this._calculateCount = value; this.MarkDirty("CalculateCount"); }
        }

        [ClientName("multiplier")]
        public double Multiplier
        {
            get { return this._multiplier; }
            set { this._multiplier = value; this.MarkDirty("Multiplier"); }
        }

        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get { return this._minimumValue; }
            set { this._minimumValue = value; this.MarkDirty("MinimumValue"); }
        }

        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get { return this._maximumValue; }
            set { this._maximumValue = value; this.MarkDirty("MaximumValue"); }
        }

        [ClientName("specifiesRange")]
        public bool SpecifiesRange
        {
            get { return this._specifiesRange; }
            // Starts as false on a new instance, just as the numeric fields start at zero and the
            // column fields at null, until a setter runs.
            set { this._specifiesRange = value; this.MarkDirty("SpecifiesRange"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FinancialCalculationDataSourceDescriptionMetadata 
    {
        static FinancialCalculationDataSourceDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        /// <summary>
        /// Built once and shared by every context that registers this type.
        /// </summary>
        private static Dictionary<string, string> _metadata;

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
			// Runs only when HasMetadata returned false above, and only after MarkSeen. The
			// TypicalColumn, TrueRange and TrueLow entries all name the type that is registered
			// here.
			CalculatedColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The keys are the C# property names, matching the MarkDirty arguments; each
			// ExportedType entry names another described type.
			metadata["TypicalColumn"] = "ExportedType:CalculatedColumn";
			metadata["TrueRange"] = "ExportedType:CalculatedColumn";
			metadata["TrueLow"] = "ExportedType:CalculatedColumn";
			metadata["Period"] = "Number:int";
			metadata["ShortPeriod"] = "Number:int";
			metadata["LongPeriod"] = "Number:int";
			metadata["Count"] = "Number:int";
			metadata["CalculateFrom"] = "Number:int";
			metadata["CalculateCount"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["SpecifiesRange"] = "Boolean";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // EnsureMetadata must run first so that the column metadata is registered and
            // _metadata is non-null before context.Register uses it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialCalculationDataSource", () => new FinancialCalculationDataSourceDescription());
            context.Register("FinancialCalculationDataSource", _metadata);
		}
        		
		#endregion //Client Type Registration
    }
}
