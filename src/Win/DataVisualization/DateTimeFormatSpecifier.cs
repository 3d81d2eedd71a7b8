using System;
using System.ComponentModel;



using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;

namespace Infragistics.Win.DataVisualization
{
	public partial class DateTimeFormatSpecifier : 
				FormatSpecifier
	{
		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DateTimeFormatSpecifier()
			: this(new Infragistics.Controls.DateTimeFormatSpecifier())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DateTimeFormatSpecifier(Infragistics.Controls.DateTimeFormatSpecifier impl) : base(impl)
		{
		}
		#endregion // Constructor

		#region DateStyle

		#region Public

		public string DateStyle
		{
			get
			{
				// DateStyle, Locale and TimeStyle are plain strings passed to the engine as given,
				// with no validation here.
				return this.Implementation.DateStyle;
			}
			set
			{
				this.Implementation.DateStyle = value;
			}
		}


		/// <summary>
		/// Determines if DateStyle should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeDateStyle()
		{
			// Null means unset. An empty string still counts as set and is serialized.
			return this.DateStyle != default(string);
		}

		/// <summary>
		/// Resets DateStyle back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetDateStyle()
		{
			this.DateStyle = default(string);
		}


		#endregion // Public

		#endregion // DateStyle
		#region Implementation Property
		internal new Infragistics.Controls.DateTimeFormatSpecifier Implementation
		{
			get
			{
				// This cast holds because this class's constructors always pass an engine
				// DateTimeFormatSpecifier to the base.
				return (Infragistics.Controls.DateTimeFormatSpecifier)this._implementation;
			}
		}
		#endregion // Implementation Property

		#region Locale

		#region Public

		public string Locale
		{
			get
			{
				return this.Implementation.Locale;
			}
			set
			{
				this.Implementation.Locale = value;
			}
		}


		/// <summary>
		/// Determines if Locale should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeLocale()
		{
			return this.Locale != default(string);
		}

		/// <summary>
		/// Resets Locale back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetLocale()
		{
			this.Locale = default(string);
		}


		#endregion // Public

		#endregion // Locale

		#region TimeStyle

		#region Public

		public string TimeStyle
		{
			get
			{
				return this.Implementation.TimeStyle;
			}
			set
			{
				this.Implementation.TimeStyle = value;
			}
		}


		/// <summary>
		/// Determines if TimeStyle should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeTimeStyle()
		{
			return this.TimeStyle != default(string);
		}

		/// <summary>
		/// Resets TimeStyle back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetTimeStyle()
		{
			this.TimeStyle = default(string);
		}


		#endregion // Public

		#endregion // TimeStyle

		#region Methods

		#region ResetProperties
		/// <summary>
		/// Resets all the Xaml settable properties back to the
		/// default values.
		/// </summary>
		public override void Reset()
		{
			// The date-time properties are cleared first and the base reset runs afterwards. The
			// base Reset does nothing, so the order matters only if it gains properties.
			this.ResetDateStyle();
			this.ResetLocale();
			this.ResetTimeStyle();
			base.Reset();
		}
		#endregion // Reset

		#endregion // Methods
	}
}
