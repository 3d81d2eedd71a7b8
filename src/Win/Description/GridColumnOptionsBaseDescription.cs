using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Represents a GridColumnOptionsBase element.
	/// Encapsulates the GridColumnOptionsBase properties and settings which are exposed by the control.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public abstract class GridColumnOptionsBaseDescription : Description
    {
        #region Members

		//GENERATED CODE 20231027_1302050_247_32 - DO NOT MODIFY
		private bool _autoSize;
		/// <summary>
		/// Colour, theme and density values are kept as strings, and the setters do not validate
		/// them.
		/// </summary>
		private string _backgroundColor;
		private string _baseTheme;
		private string _actualBaseTheme;
		private string _buttonDensity;
		private string _actualButtonDensity;
		private string _buttonFontFamily;
		/// <summary>
		/// Font sizes default to 0 until they are assigned.
		/// </summary>
		private double _buttonFontSize;
		private string _buttonFontStyle;
		private string _buttonFontWeight;
		/// <summary>
		/// Holds a reference to a column description, and may be null.
		/// </summary>
		private DataGridColumnDescription _column;
		private string _density;
		private string _actualDensity;
		private string _labelFontFamily;
		private double _labelFontSize;
		private string _labelFontStyle;
		private string _labelFontWeight;
		private string _textColor;
        #endregion
        #region Public Properties

		//GENERATED CODE 20231027_1302050_100_67 - DO NOT MODIFY
		public virtual string Type { get { return "GridColumnOptionsBase"; } }

		/// <summary>
		/// Gets or sets whether or not the size of the options is determined by its content or pre-determined based on its type.
		/// </summary>
		[ClientName("autoSize")]
		public bool AutoSize
		{
			get { return this._autoSize; }
			set
			{
				this._autoSize = value;
				// The dirty name must match the metadata key "AutoSize" used by the base metadata.
				this.MarkDirty("AutoSize");
			}
		}

		/// <summary>
		/// Gets or sets the background color of the options.
		/// </summary>
		[ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get { return this._backgroundColor; }
			set
			{
				this._backgroundColor = value;
				this.MarkDirty("BackgroundColor");
			}
		}

		/// <summary>
		/// Gets or sets the theme style for the column
		/// </summary>
		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get { return this._baseTheme; }
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
		}

		/// <summary>
		/// Gets the value of the base theme (contextually determied).
		/// </summary>
		[ClientName("actualBaseTheme")]
		public string ActualBaseTheme
		{
			get { return this._actualBaseTheme; }
			set
			{
				this._actualBaseTheme = value;
				this.MarkDirty("ActualBaseTheme");
			}
		}

		/// <summary>
		/// Gets or sets the density of the buttons within the options.
		/// </summary>
		[ClientName("buttonDensity")]
		public string ButtonDensity
		{
			get { return this._buttonDensity; }
			set
			{
				this._buttonDensity = value;
				this.MarkDirty("ButtonDensity");
			}
		}

		/// <summary>
		/// The actual button density (taking into account the Density property and the effective theme).
		/// </summary>
		[ClientName("actualButtonDensity")]
		public string ActualButtonDensity
		{
			get { return this._actualButtonDensity; }
			set
			{
				this._actualButtonDensity = value;
				this.MarkDirty("ActualButtonDensity");
			}
		}

		/// <summary>
		/// Gets or sets the font family of the buttons.
		/// </summary>
		[NativeProperty]
		[ClientName("buttonFontFamily")]
		public string ButtonFontFamily
		{
			get { return this._buttonFontFamily; }
			set
			{
				this._buttonFontFamily = value;
				this.MarkDirty("ButtonFontFamily");
			}
		}

		/// <summary>
		/// Gets or sets the font size of the buttons.
		/// </summary>
		[NativeProperty]
		[ClientName("buttonFontSize")]
		public double ButtonFontSize
		{
			get { return this._buttonFontSize; }
			set
			{
				this._buttonFontSize = value;
				this.MarkDirty("ButtonFontSize");
			}
		}

		/// <summary>
		/// Gets or sets the font style of the button.
		/// </summary>
		[NativeProperty]
		[ClientName("buttonFontStyle")]
		public string ButtonFontStyle
		{
			get { return this._buttonFontStyle; }
			set
			{
				this._buttonFontStyle = value;
				this.MarkDirty("ButtonFontStyle");
			}
		}

		/// <summary>
		/// Gets or sets the font weight of the button.
		/// </summary>
		[NativeProperty]
		[ClientName("buttonFontWeight")]
		public string ButtonFontWeight
		{
			get { return this._buttonFontWeight; }
			set
			{
				this._buttonFontWeight = value;
				this.MarkDirty("ButtonFontWeight");
			}
		}

		/// <summary>
		/// Gets the column associated with this options object.
		/// </summary>
		[ClientName("column")]
		public DataGridColumnDescription Column
		{
			// Settable despite its summary, since deserialization assigns it through this setter.
			get { return this._column; }
			set
			{
				this._column = value;
				this.MarkDirty("Column");
			}
		}

		/// <summary>
		/// Gets or sets the density of the options and its children controls.
		/// </summary>
		[ClientName("density")]
		public string Density
		{
			get { return this._density; }
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
		}

		/// <summary>
		/// The actual density (taking into account the Density, CellDensity properties and the effective theme).
		/// </summary>
		[ClientName("actualDensity")]
		public string ActualDensity
		{
			get { return this._actualDensity; }
			set
			{
				this._actualDensity = value;
				this.MarkDirty("ActualDensity");
			}
		}

		/// <summary>
		/// NativeProperty marks the four label font members in the same way as the button font
		/// members.
		/// </summary>
		[NativeProperty]
		[ClientName("labelFontFamily")]
		public string LabelFontFamily
		{
			get { return this._labelFontFamily; }
			set
			{
				this._labelFontFamily = value;
				this.MarkDirty("LabelFontFamily");
			}
		}

		[NativeProperty]
		[ClientName("labelFontSize")]
		public double LabelFontSize
		{
			get { return this._labelFontSize; }
			set
			{
				this._labelFontSize = value;
				this.MarkDirty("LabelFontSize");
			}
		}

		[NativeProperty]
		[ClientName("labelFontStyle")]
		public string LabelFontStyle
		{
			get { return this._labelFontStyle; }
			set
			{
				this._labelFontStyle = value;
				this.MarkDirty("LabelFontStyle");
			}
		}

		[NativeProperty]
		[ClientName("labelFontWeight")]
		public string LabelFontWeight
		{
			get { return this._labelFontWeight; }
			set
			{
				this._labelFontWeight = value;
				this.MarkDirty("LabelFontWeight");
			}
		}

		/// <summary>
		/// Text colour is held as a string, and it is not validated here.
		/// </summary>
		[ClientName("textColor")]
		public string TextColor
		{
			get { return this._textColor; }
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
		}
        #endregion
    }
}
