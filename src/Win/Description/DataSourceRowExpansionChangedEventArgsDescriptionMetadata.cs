/*
 * Registers DataSourceRowExpansionChangedEventArgs, an event argument type with no properties.
 * FillMetadata adds no entries, so Register files an empty dictionary and a factory for
 * DataSourceRowExpansionChangedEventArgsDescription under that name. The description class only
 * reports its Type.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataSourceRowExpansionChangedEventArgsDescriptionMetadata
    /// </summary>
    public class DataSourceRowExpansionChangedEventArgsDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// After the first EnsureMetadata call this is a non-null, empty dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata )
            {
                DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataSourceRowExpansionChangedEventArgsDescriptionMetadata.FillMetadata( DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata );
            }

            if ( context.HasMetadata( DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        /// <summary>
        /// Adds nothing, so the dictionary stays empty; it is still created, and it is not null
        /// when Register passes it on.
        /// </summary>
        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            context.RegisterDescriptionConstructor( "DataSourceRowExpansionChangedEventArgs", () => { return new DataSourceRowExpansionChangedEventArgsDescription(); } );
            // The empty dictionary is registered like the dictionaries that hold entries, so the
            // name is known to the context even with no properties.
            context.Register( "DataSourceRowExpansionChangedEventArgs", DataSourceRowExpansionChangedEventArgsDescriptionMetadata._metadata );
        }

        #endregion //PUBLIC

    }

}

namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// Client Description Metadata for DataSourceRowExpansionChangedEventArgsDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataSourceRowExpansionChangedEventArgsDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        #endregion //Private Variables

        #endregion //PRIVATE

        #region PUBLIC

        /// <summary>
        /// Returns the same name used in both registration calls.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataSourceRowExpansionChangedEventArgs";
            }
        }

        /// <summary>
        /// There are no fields to set; a new instance differs from another only by identity.
        /// </summary>
        public DataSourceRowExpansionChangedEventArgsDescription()
        {
        }

        #region Public Properties
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}
