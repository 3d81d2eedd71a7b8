/*
 * Public number-format settings wrapper. It forwards locale, fraction and integer digit counts,
 * notation, sign display, style and grouping to an inner
 * Infragistics.Controls.NumberFormatSpecifier held by the FormatSpecifier base. Each property has
 * a ShouldSerialize method that compares it with its type default, and a Reset method that writes
 * that default back. Reset applies every property reset and then the base Reset. The string
 * properties are passed through unchanged, so which strings are accepted is decided by the inner
 * object.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class NumberFormatSpecifier : FormatSpecifier
	{
	    #region Constructor
        /// <summary>
        /// Creates a fresh inner specifier and hands it to the base through the internal
        /// constructor.
        /// </summary>
        public NumberFormatSpecifier() : this( new Infragistics.Controls.NumberFormatSpecifier( ))
        {
        }

        internal NumberFormatSpecifier( Infragistics.Controls.NumberFormatSpecifier impl ) : base( impl )
        {
        }
        #endregion 

		#region Properties
	
        /// <summary>
        /// The base stores the inner object under its own type. This cast holds because both
        /// constructors here pass an inner NumberFormatSpecifier.
        /// </summary>
        internal Infragistics.Controls.NumberFormatSpecifier Implementation
        {
            get
            {
                return ( Infragistics.Controls.NumberFormatSpecifier )_implementation;
            }
        }


        // AS STRING STRING
        public string Locale
        {
            get
            {
                return  Implementation.Locale;
            }

            set
            {
                Implementation.Locale =  value;
            }
        }

        // AS STRING STRING
        protected bool ShouldSerializeLocale()
        {
            // Null counts as unset; any other Locale value is serialized.
            return Locale != null;
        }

        /// <summary>
        /// Resets the Locale property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetLocale( )
        {
            Locale =  null;
        }

        public int MaximumFractionDigits
        {
            get
            {
                return  Implementation.MaximumFractionDigits;
            }

            set
            {
                Implementation.MaximumFractionDigits =  value;
            }
        }

        protected bool ShouldSerializeMaximumFractionDigits()
        {
            // Zero counts as unset, so an explicit 0 is not serialized and cannot be told apart
            // from the reset state.
            return MaximumFractionDigits != default( int );
        }

        /// <summary>
        /// Resets the MaximumFractionDigits property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetMaximumFractionDigits( )
        {
            // Writes 0 through the setter, so the inner object receives it like any other assigned
            // value.
            MaximumFractionDigits =  default( int );
        }

        public int MinimumFractionDigits
        {
            get
            {
                return  Implementation.MinimumFractionDigits;
            }

            set
            {
                Implementation.MinimumFractionDigits =  value;
            }
        }

        protected bool ShouldSerializeMinimumFractionDigits()
        {
            // The same zero-as-unset rule applies. The wrapper does not compare the minimum with
            // MaximumFractionDigits; both values are passed through as given.
            return MinimumFractionDigits != default( int );
        }

        /// <summary>
        /// Resets the MinimumFractionDigits property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetMinimumFractionDigits( )
        {
            MinimumFractionDigits =  default( int );
        }

        public int MinimumIntegerDigits
        {
            get
            {
                return  Implementation.MinimumIntegerDigits;
            }

            set
            {
                Implementation.MinimumIntegerDigits =  value;
            }
        }

        protected bool ShouldSerializeMinimumIntegerDigits()
        {
            // Zero counts as unset here as well, so a requested minimum of 0 is not serialized.
            return MinimumIntegerDigits != default( int );
        }

        /// <summary>
        /// Resets the MinimumIntegerDigits property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetMinimumIntegerDigits( )
        {
            MinimumIntegerDigits =  default( int );
        }

        // AS STRING STRING
        public string Notation
        {
            get
            {
                return  Implementation.Notation;
            }

            set
            {
                Implementation.Notation =  value;
            }
        }

        // AS STRING STRING
        protected bool ShouldSerializeNotation()
        {
            // Null counts as unset, matching what ResetNotation writes.
            return Notation != null;
        }

        /// <summary>
        /// Resets the Notation property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetNotation( )
        {
            Notation =  null;
        }

        // AS STRING STRING
        public string SignDisplay
        {
            get
            {
                return  Implementation.SignDisplay;
            }

            set
            {
                Implementation.SignDisplay =  value;
            }
        }

        // AS STRING STRING
        protected bool ShouldSerializeSignDisplay()
        {
            // Null counts as unset, matching what ResetSignDisplay writes.
            return SignDisplay != null;
        }

        /// <summary>
        /// Resets the SignDisplay property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetSignDisplay( )
        {
            SignDisplay =  null;
        }

        // AS STRING STRING
        public string Style
        {
            get
            {
                return  Implementation.Style;
            }

            set
            {
                Implementation.Style =  value;
            }
        }

        // AS STRING STRING
        protected bool ShouldSerializeStyle()
        {
            // Null counts as unset, matching what ResetStyle writes.
            return this.Style != null;
        }

        /// <summary>
        /// Resets the Style property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetStyle( )
        {
            this.Style =  null;
        }

        public bool UseGrouping
        {
            get
            {
                return Implementation.UseGrouping;
            }
            set
            {
                Implementation.UseGrouping = value;
            }
        }
        protected bool ShouldSerializeUseGrouping()
        {
            // False is the default, so grouping is serialized only when it is enabled.
            return UseGrouping;
        }

        /// <summary>
        /// Resets the UseGrouping property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetUseGrouping( )
        {
            UseGrouping =  false;
        }

        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
        /// <summary>
        /// Resets each property in declaration order, then lets the base reset its own state last.
        /// </summary>
        public override void Reset( )
        {
            ResetLocale();
            ResetMaximumFractionDigits();
            ResetMinimumFractionDigits();
            ResetMinimumIntegerDigits();
            ResetNotation();
            ResetSignDisplay();
            ResetStyle();
            ResetUseGrouping();
            base.Reset();
        }
		#endregion
	}

}
