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
    public class EaseOfMovementIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Members		
        #endregion //Members

		#region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        override public string Type
        {
            // Overrides the base name so this indicator is registered and created under its own
            // name, not the base strategy name.
            get { return "EaseOfMovementIndicator"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the EaseOfMovementIndicatorDescription class.
        /// </summary>
        public EaseOfMovementIndicatorDescription()
        {
        }

        #endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class EaseOfMovementIndicatorDescriptionMetadata 
    {
        static EaseOfMovementIndicatorDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The shared metadata is filled once; later calls only check whether this context has
        /// already seen it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this dictionary skips the rest, so registering twice
            // is harmless.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This indicator adds no properties of its own, so its metadata is exactly the inherited
        /// strategy-based set.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        	StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EaseOfMovementIndicator", () => new EaseOfMovementIndicatorDescription());
            context.Register("EaseOfMovementIndicator", _metadata);
		}
        
		#endregion //Client Type Registration
    }

	/// <summary>
    /// Registers client-side types for this assembly.
    /// </summary>
    [DontObfuscate]
    public class EaseOfMovementIndicatorDescriptionModule
    {
		/// <summary>
		/// Registers types with client-side type descriptions module.
		/// </summary>
		/// <param name="context">Type registration context</param>
        public static void Register(TypeDescriptionContext context)
        {
			// Module entry point; registering through it is equivalent to calling the metadata
			// Register directly.
			EaseOfMovementIndicatorDescriptionMetadata.Register(context);
        }
    }
}
