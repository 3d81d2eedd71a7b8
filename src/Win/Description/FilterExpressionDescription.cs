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
    public abstract class FilterExpressionDescription : Description
    {
        #region Members		
        #endregion //Members

		#region JavaScript Client

        /// <summary>
        /// These static fields are read by name rather than used in code here, which is why they
        /// are kept from being renamed.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;

        /// <summary>
        /// Marshalled values of derived expressions travel under this shared alias instead of their
        /// own type names.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "FilterExpression";

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            get { return "FilterExpression"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FilterExpressionDescription class.
        /// </summary>
        public FilterExpressionDescription()
        {
        }

        #endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FilterExpressionDescriptionMetadata 
    {
        static FilterExpressionDescriptionMetadata()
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

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The abstract base contributes no properties; derived metadata builds on this empty set.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            // No factory is registered because the class is abstract and cannot be instantiated;
            // only its metadata is registered.
            context.Register("FilterExpression", _metadata);
		}
        
		#endregion //Client Type Registration
    }
}
