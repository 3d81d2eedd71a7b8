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
    public class FastStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Members
		/// <summary>
		/// Defaults to 0 until set; only values that have been set are marked dirty and serialized.
		/// </summary>
		private int _period;

        #endregion //Members

		#region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        override public string Type
        {
            get { return "FastStochasticOscillatorIndicator"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FastStochasticOscillatorIndicatorDescription class.
        /// </summary>
        public FastStochasticOscillatorIndicatorDescription()
        {
        }

        [ClientName("period")]
        public int Period
        {
            get { return this._period; }
            set { this._period = value; this.MarkDirty("Period"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FastStochasticOscillatorIndicatorDescriptionMetadata 
    {
        static FastStochasticOscillatorIndicatorDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The metadata is built lazily on first use and then reused for every context.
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

            // Marking before returning lets later calls against the same context stop at the check
            // above.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        	// Inherited keys are filled first, so a key added afterwards with the same name would
        	// replace the inherited entry.
        	StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// "Number:int" tells the client to treat the value as an integer.
			metadata["Period"] = "Number:int";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FastStochasticOscillatorIndicator", () => new FastStochasticOscillatorIndicatorDescription());
            context.Register("FastStochasticOscillatorIndicator", _metadata);
		}
        
		#endregion //Client Type Registration
    }

	/// <summary>
    /// Registers client-side types for this assembly.
    /// </summary>
    [DontObfuscate]
    public class FastStochasticOscillatorIndicatorDescriptionModule
    {
		/// <summary>
		/// Registers types with client-side type descriptions module.
		/// </summary>
		/// <param name="context">Type registration context</param>
        public static void Register(TypeDescriptionContext context)
        {
			FastStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
