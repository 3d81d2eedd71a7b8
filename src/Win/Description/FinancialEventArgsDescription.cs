/*
 * Describes the arguments of a financial event: a position and a count, the calculation data
 * source, and the supporting calculations. Setters store values and call MarkDirty with the
 * property name. Registering this type pulls in a chain. EnsureMetadata registers
 * FinancialCalculationDataSourceDescriptionMetadata, which in turn registers
 * CalculatedColumnDescriptionMetadata. It also registers
 * FinancialCalculationSupportingCalculationsDescriptionMetadata, which registers the column and
 * data source supporting calculation metadata. As a result, one Register call here can cover all
 * of those types for a context that has not yet seen them.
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
    public class FinancialEventArgsDescription : Description
    {
        #region Members
		/// <summary>
		/// Position and Count are independent ints; nothing here ties them to the data source's own
		/// Count property.
		/// </summary>
		private int _position;
		private int _count;
		private FinancialCalculationDataSourceDescription _dataSource;
		private FinancialCalculationSupportingCalculationsDescription _supportingCalculations;

        #endregion //Members		

        #region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            // Must match the name registered in FinancialEventArgsDescriptionMetadata.Register.
            get { return "FinancialEventArgs"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FinancialEventArgsDescription class.
        /// </summary>
        public FinancialEventArgsDescription()
        {
        }

        [ClientName("position")]
        public int Position
        {
            get { return this._position; }
            set { this._position = value; this.MarkDirty("Position"); }
        }

        [ClientName("count")]
        public int Count
        {
            get { return this._count; }
            set { this._count = value; this.MarkDirty("Count"); }
        }

        [ClientName("dataSource")]
        public FinancialCalculationDataSourceDescription DataSource
        {
            get { return this._dataSource; }
            set { this._dataSource = value; this.MarkDirty("DataSource"); }
        }

        [ClientName("supportingCalculations")]
        public FinancialCalculationSupportingCalculationsDescription SupportingCalculations
        {
            get { return this._supportingCalculations; }
            set { this._supportingCalculations = value; this.MarkDirty("SupportingCalculations"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FinancialEventArgsDescriptionMetadata 
    {
        static FinancialEventArgsDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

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

            // The dictionary is marked seen before the two nested Register calls. Each nested
            // class repeats the same HasMetadata check on its own dictionary and skips its own
            // dependents once that check succeeds.
            context.MarkSeen(_metadata);
			FinancialCalculationDataSourceDescriptionMetadata.Register(context);
			FinancialCalculationSupportingCalculationsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Position"] = "Number:int";
			metadata["Count"] = "Number:int";
			metadata["DataSource"] = "ExportedType:FinancialCalculationDataSource";
			metadata["SupportingCalculations"] = "ExportedType:FinancialCalculationSupportingCalculations";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // EnsureMetadata runs first, so the whole chain of dependent types is in place before
            // this type's constructor and metadata are registered.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialEventArgs", () => new FinancialEventArgsDescription());
            context.Register("FinancialEventArgs", _metadata);
		}
        		
		#endregion //Client Type Registration
    }
}
