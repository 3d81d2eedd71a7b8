/*
 * Describes the arguments of the DataLegendStylingRow event. Register builds a static dictionary
 * of property names and type tags once, then registers a factory for
 * DataLegendStylingRowEventArgsDescription and the dictionary under the name
 * DataLegendStylingRowEventArgs. The description class holds one field per metadata property; each
 * setter stores the value and then calls MarkDirty with the property name, so the metadata keys
 * and the MarkDirty strings must stay spelled alike.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataLegendStylingRowEventArgsDescriptionMetadata
    /// </summary>
    public class DataLegendStylingRowEventArgsDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Shared by every context; it is allocated and filled only on the first EnsureMetadata
        /// call, when the field is still null.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataLegendStylingRowEventArgsDescriptionMetadata._metadata )
            {
                DataLegendStylingRowEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataLegendStylingRowEventArgsDescriptionMetadata.FillMetadata( DataLegendStylingRowEventArgsDescriptionMetadata._metadata );
            }

            // On a context that reports it already holds this dictionary, the method returns
            // before MarkSeen, and the empty additional block below is skipped.
            if ( context.HasMetadata( DataLegendStylingRowEventArgsDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataLegendStylingRowEventArgsDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // BadgeShape is tagged as an exported string type, and the @names entry on the next
            // line lists its eight accepted names.
            metadata[ "BadgeShape" ] = "ExportedType:string:LegendItemBadgeShape";
            metadata[ "BadgeShape@names" ] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata[ "IsBadgeVisible" ] = "Boolean";
            // The two visibility flags are separate keys, so the badge and the whole row can each
            // be set on their own.
            metadata[ "IsRowVisible" ] = "Boolean";
            metadata[ "SeriesIndex" ] = "Number:int";
            metadata[ "SeriesTitle" ] = "String";
            metadata[ "TitleText" ] = "String";
            // Tagged Brush, while the TitleTextColor property stores a string.
            metadata[ "TitleTextColor" ] = "Brush";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // The lambda builds a new description on each call; DataLegendStylingRowEventArgs is
            // used here, in context.Register and in the Type property.
            context.RegisterDescriptionConstructor( "DataLegendStylingRowEventArgs", () => { return new DataLegendStylingRowEventArgsDescription(); } );
            context.Register( "DataLegendStylingRowEventArgs", DataLegendStylingRowEventArgsDescriptionMetadata._metadata );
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
    /// Client Description Metadata for DataLegendStylingRowEventArgsDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataLegendStylingRowEventArgsDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        /// <summary>
        /// The field order and names follow the metadata keys: seven fields for seven property
        /// keys, with BadgeShape@names having no field.
        /// </summary>
        private string _badgeShape;
        /// <summary>
        /// Both bool fields start false, so a new description reads as badge and row not visible
        /// until a setter runs.
        /// </summary>
        private bool _isBadgeVisible;
        private bool _isRowVisible;
        private int _seriesIndex;
        private string _seriesTitle;
        private string _titleText;
        private string _titleTextColor;

        #endregion //Private Variables

        #endregion //PRIVATE

        #region PUBLIC

        /// <summary>
        /// Reports the same name the metadata class registers, so code that reads Type can find the
        /// matching registration.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataLegendStylingRowEventArgs";
            }
        }

        public DataLegendStylingRowEventArgsDescription()
        {
        }

        #region Public Properties

        /// <summary>
        /// Get/sets BadgeShape.
        /// </summary>
        [ ClientName( "badgeShape" ) ]
        public string BadgeShape
        {
            get
            {
                return this._badgeShape;
            }

            set
            {
                // Stores any string, null included, without checking it against the
                // BadgeShape@names list, then marks the property by its metadata key.
                this._badgeShape = value;
                this.MarkDirty( "BadgeShape" );
            }
        }

        /// <summary>
        /// Get/sets IsBadgeVisible.
        /// </summary>
        [ ClientName( "isBadgeVisible" ) ]
        public bool IsBadgeVisible
        {
            get
            {
                return this._isBadgeVisible;
            }

            set
            {
                // Store first, then MarkDirty, the same order as every other setter here; an equal
                // value is still marked.
                this._isBadgeVisible = value;
                this.MarkDirty( "IsBadgeVisible" );
            }
        }

        /// <summary>
        /// Get/sets IsRowVisible.
        /// </summary>
        [ ClientName( "isRowVisible" ) ]
        public bool IsRowVisible
        {
            get
            {
                return this._isRowVisible;
            }

            set
            {
                this._isRowVisible = value;
                this.MarkDirty( "IsRowVisible" );
            }
        }

        /// <summary>
        /// Get/sets SeriesIndex.
        /// </summary>
        [ ClientName( "seriesIndex" ) ]
        public int SeriesIndex
        {
            get
            {
                return this._seriesIndex;
            }

            set
            {
                this._seriesIndex = value;
                this.MarkDirty( "SeriesIndex" );
            }
        }

        /// <summary>
        /// Get/sets SeriesTitle.
        /// </summary>
        [ ClientName( "seriesTitle" ) ]
        public string SeriesTitle
        {
            get
            {
                return this._seriesTitle;
            }

            set
            {
                this._seriesTitle = value;
                this.MarkDirty( "SeriesTitle" );
            }
        }

        /// <summary>
        /// Get/sets TitleText.
        /// </summary>
        [ ClientName( "titleText" ) ]
        public string TitleText
        {
            get
            {
                return this._titleText;
            }

            set
            {
                this._titleText = value;
                this.MarkDirty( "TitleText" );
            }
        }

        /// <summary>
        /// Get/sets TitleTextColor.
        /// </summary>
        [ ClientName( "titleTextColor" ) ]
        public string TitleTextColor
        {
            get
            {
                return this._titleTextColor;
            }

            set
            {
                this._titleTextColor = value;
                this.MarkDirty( "TitleTextColor" );
            }
        }
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}
