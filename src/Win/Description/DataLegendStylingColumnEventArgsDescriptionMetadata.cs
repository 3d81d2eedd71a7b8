/*
 * Describes the arguments of the DataLegendStylingColumn event in two parts. A static metadata
 * class maps each property name to a type tag and registers both that map and a factory for the
 * description object. The description object is a property bag whose setters store a value and
 * then pass the property name to MarkDirty. The registration name, the Type property, the
 * MarkDirty strings and the metadata keys all use the same spellings, so renaming a property means
 * changing its field, property, MarkDirty string, ClientName and metadata key together.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataLegendStylingColumnEventArgsDescriptionMetadata
    /// </summary>
    public class DataLegendStylingColumnEventArgsDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Built once per process on the first Register call and then passed by reference to every
        /// context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Runs in two stages: the null check builds the shared dictionary once, and the
        /// HasMetadata check returns early for a context that reports it already has this
        /// dictionary, which skips MarkSeen.
        /// </summary>
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataLegendStylingColumnEventArgsDescriptionMetadata._metadata )
            {
                DataLegendStylingColumnEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataLegendStylingColumnEventArgsDescriptionMetadata.FillMetadata( DataLegendStylingColumnEventArgsDescriptionMetadata._metadata );
            }

            // Only this check depends on the context; a later Register on a context that reports
            // true still makes both context calls in Register.
            if ( context.HasMetadata( DataLegendStylingColumnEventArgsDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataLegendStylingColumnEventArgsDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // There are 13 property keys, one for each field of the description class below, plus
            // the ValueAbbreviation@names entry, which lists names and is not a property.
            metadata[ "ColumnIndex" ] = "Number:int";
            metadata[ "SeriesIndex" ] = "Number:int";
            metadata[ "SeriesTitle" ] = "String";
            metadata[ "ValueOriginal" ] = "Number:double";
            metadata[ "ValueMemberPath" ] = "String";
            metadata[ "ValueMemberLabel" ] = "String";
            metadata[ "ValueAbbreviation" ] = "ExportedType:string:DataAbbreviationMode";
            // Ten names are listed for ValueAbbreviation; the description stores the chosen one as
            // a plain string, and its setter never checks it against this list.
            metadata[ "ValueAbbreviation@names" ] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
            metadata[ "LabelText" ] = "String";
            metadata[ "UnitsText" ] = "String";
            metadata[ "ValueText" ] = "String";
            // The three color entries are tagged Brush, but the matching description properties
            // hold string values.
            metadata[ "LabelTextColor" ] = "Brush";
            metadata[ "UnitsTextColor" ] = "Brush";
            metadata[ "ValueTextColor" ] = "Brush";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // The lambda creates a new description each time it is invoked; the name given here,
            // the name given to context.Register and the Type property of the description are the
            // same string.
            context.RegisterDescriptionConstructor( "DataLegendStylingColumnEventArgs", () => { return new DataLegendStylingColumnEventArgsDescription(); } );
            // Passes the shared static dictionary itself and not a copy, so every context gets the
            // same instance.
            context.Register( "DataLegendStylingColumnEventArgs", DataLegendStylingColumnEventArgsDescriptionMetadata._metadata );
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
    /// Client Description Metadata for DataLegendStylingColumnEventArgsDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataLegendStylingColumnEventArgsDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        /// <summary>
        /// Until a setter runs, the fields keep the type defaults: 0 for the ints and the double,
        /// and null for the strings.
        /// </summary>
        private int _columnIndex;
        private int _seriesIndex;
        private string _seriesTitle;
        private double _valueOriginal;
        private string _valueMemberPath;
        private string _valueMemberLabel;
        private string _valueAbbreviation;
        private string _labelText;
        private string _unitsText;
        private string _valueText;
        private string _labelTextColor;
        private string _unitsTextColor;
        private string _valueTextColor;

        #endregion //Private Variables

        #endregion //PRIVATE

        #region PUBLIC

        /// <summary>
        /// Returns the same name the metadata class registers under; it is virtual, so a derived
        /// description can report a name of its own.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataLegendStylingColumnEventArgs";
            }
        }

        /// <summary>
        /// Sets no fields and calls no MarkDirty, so a new instance starts with defaults and no
        /// setter has run yet.
        /// </summary>
        public DataLegendStylingColumnEventArgsDescription()
        {
        }

        #region Public Properties

        /// <summary>
        /// Get/sets ColumnIndex.
        /// </summary>
        [ ClientName( "columnIndex" ) ]
        public int ColumnIndex
        {
            get
            {
                return this._columnIndex;
            }

            // Every setter here works in the same order: store the value, then call MarkDirty with
            // the PascalCase property name, which is also the metadata key, while the ClientName
            // attribute holds the camel-case form.
            set
            {
                this._columnIndex = value;
                // Nothing compares the new value with the old one, so assigning an equal value
                // still calls MarkDirty.
                this.MarkDirty( "ColumnIndex" );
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
        /// Get/sets ValueOriginal.
        /// </summary>
        [ ClientName( "valueOriginal" ) ]
        public double ValueOriginal
        {
            get
            {
                return this._valueOriginal;
            }

            set
            {
                // The only floating-point property here, tagged Number:double in the metadata; any
                // double, NaN included, is stored as given.
                this._valueOriginal = value;
                this.MarkDirty( "ValueOriginal" );
            }
        }

        /// <summary>
        /// Get/sets ValueMemberPath.
        /// </summary>
        [ ClientName( "valueMemberPath" ) ]
        public string ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }

            set
            {
                this._valueMemberPath = value;
                this.MarkDirty( "ValueMemberPath" );
            }
        }

        /// <summary>
        /// Get/sets ValueMemberLabel.
        /// </summary>
        [ ClientName( "valueMemberLabel" ) ]
        public string ValueMemberLabel
        {
            get
            {
                return this._valueMemberLabel;
            }

            set
            {
                this._valueMemberLabel = value;
                this.MarkDirty( "ValueMemberLabel" );
            }
        }

        /// <summary>
        /// Get/sets ValueAbbreviation.
        /// </summary>
        [ ClientName( "valueAbbreviation" ) ]
        public string ValueAbbreviation
        {
            get
            {
                return this._valueAbbreviation;
            }

            set
            {
                // Any string is accepted, including null or a name missing from the
                // ValueAbbreviation@names list.
                this._valueAbbreviation = value;
                this.MarkDirty( "ValueAbbreviation" );
            }
        }

        /// <summary>
        /// Get/sets LabelText.
        /// </summary>
        [ ClientName( "labelText" ) ]
        public string LabelText
        {
            get
            {
                return this._labelText;
            }

            set
            {
                this._labelText = value;
                this.MarkDirty( "LabelText" );
            }
        }

        /// <summary>
        /// Get/sets UnitsText.
        /// </summary>
        [ ClientName( "unitsText" ) ]
        public string UnitsText
        {
            get
            {
                return this._unitsText;
            }

            set
            {
                this._unitsText = value;
                this.MarkDirty( "UnitsText" );
            }
        }

        /// <summary>
        /// Get/sets ValueText.
        /// </summary>
        [ ClientName( "valueText" ) ]
        public string ValueText
        {
            get
            {
                return this._valueText;
            }

            set
            {
                this._valueText = value;
                this.MarkDirty( "ValueText" );
            }
        }

        /// <summary>
        /// Get/sets LabelTextColor.
        /// </summary>
        [ ClientName( "labelTextColor" ) ]
        public string LabelTextColor
        {
            get
            {
                return this._labelTextColor;
            }

            set
            {
                // The color is held as a string, although the metadata tags it Brush; the setter
                // does no parsing.
                this._labelTextColor = value;
                this.MarkDirty( "LabelTextColor" );
            }
        }

        /// <summary>
        /// Get/sets UnitsTextColor.
        /// </summary>
        [ ClientName( "unitsTextColor" ) ]
        public string UnitsTextColor
        {
            get
            {
                return this._unitsTextColor;
            }

            set
            {
                this._unitsTextColor = value;
                this.MarkDirty( "UnitsTextColor" );
            }
        }

        /// <summary>
        /// Get/sets ValueTextColor.
        /// </summary>
        [ ClientName( "valueTextColor" ) ]
        public string ValueTextColor
        {
            get
            {
                return this._valueTextColor;
            }

            set
            {
                this._valueTextColor = value;
                this.MarkDirty( "ValueTextColor" );
            }
        }
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}
