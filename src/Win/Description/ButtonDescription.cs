using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// The class keeps no logic of its own. Every property is a backing field plus a setter that
    /// records the change by calling MarkDirty with the property's C# name, so it can be passed on
    /// to the rendering side.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
	public class ButtonDescription : Description
	{
		/// <summary>
		/// This is a fixed type tag, not a stored setting. It has no setter and never calls
		/// MarkDirty. A derived description can override it to report a different type.
		/// </summary>
		public virtual string Type { get { return "Button"; } }

		/// <summary>
		/// Nothing is initialized here. Until set, numeric properties read 0, booleans read false
		/// and strings read null, and none of these defaults has been marked dirty.
		/// </summary>
		public ButtonDescription()
		{
		}
		private double _minWidth;
		/// <summary>
		 /// Determines the minimum width of the button.
		 /// </summary>
		[ClientName("minWidth")]
		public double MinWidth
		{
			get { return this._minWidth; }
			set
			{
				// Every setter in this class follows this order: store the field first, then call
				// MarkDirty. Anything MarkDirty triggers then sees the new value when it reads the
				// property back.
				this._minWidth = value;
				// The name passed is the C# property name ("MinWidth"), not the client name
				// "minWidth" from the attribute. Renaming a property means updating this string by
				// hand.
				this.MarkDirty("MinWidth");
			}
		}
		private double _minHeight;
		/// <summary>
		 /// Determines the minimum height of the button.
		 /// </summary>
		[ClientName("minHeight")]
		public double MinHeight
		{
			get { return this._minHeight; }
			set
			{
				this._minHeight = value;
				this.MarkDirty("MinHeight");
			}
		}
		private string _displayType;
		/// <summary>
		 /// Determines the button display type.
		 /// </summary>
		[ClientName("displayType")]
		public string DisplayType
		{
			get { return this._displayType; }
			set
			{
				// No check is made against a list of allowed display types. Any string, including
				// null, is stored and marked dirty.
				this._displayType = value;
				this.MarkDirty("DisplayType");
			}
		}
		private string _density;
		/// <summary>
		 /// Gets/Sets the density for the button.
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
		private string _baseTheme;
		/// <summary>
		 /// Gets/Sets the theme name that the component will use.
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
		private string _actualDensity;
		/// <summary>
		 /// Returns the actual density of the Button.
		 /// </summary>
		[ClientName("actualDensity")]
		public string ActualDensity
		{
			get { return this._actualDensity; }
			set
			{
				// ActualDensity is settable like any other property. Writing it marks it dirty
				// separately from Density, and the two are never kept in step here.
				this._actualDensity = value;
				this.MarkDirty("ActualDensity");
			}
		}
		private string _actualBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the button control.
		 /// </summary>
		[ClientName("actualBorderColor")]
		public string ActualBorderColor
		{
			get { return this._actualBorderColor; }
			set
			{
				// The Actual* group is a separate set of fields from the plain, Raised, Flat,
				// Outlined, Fab and Icon groups. Setting one group never copies or changes values
				// in another.
				this._actualBorderColor = value;
				this.MarkDirty("ActualBorderColor");
			}
		}
		private string _actualUmbraShadowColor;
		/// <summary>
		 /// Gets or sets the umbra shadow color of the button control.
		 /// </summary>
		[ClientName("actualUmbraShadowColor")]
		public string ActualUmbraShadowColor
		{
			get { return this._actualUmbraShadowColor; }
			set
			{
				this._actualUmbraShadowColor = value;
				this.MarkDirty("ActualUmbraShadowColor");
			}
		}
		private string _actualPenumbraShadowColor;
		/// <summary>
		 /// Gets or sets the penumbra shadow color of the button control.
		 /// </summary>
		[ClientName("actualPenumbraShadowColor")]
		public string ActualPenumbraShadowColor
		{
			get { return this._actualPenumbraShadowColor; }
			set
			{
				this._actualPenumbraShadowColor = value;
				this.MarkDirty("ActualPenumbraShadowColor");
			}
		}
		private string _actualAmbientShadowColor;
		/// <summary>
		 /// Gets or sets the ambient shadow color of the button control.
		 /// </summary>
		[ClientName("actualAmbientShadowColor")]
		public string ActualAmbientShadowColor
		{
			get { return this._actualAmbientShadowColor; }
			set
			{
				this._actualAmbientShadowColor = value;
				this.MarkDirty("ActualAmbientShadowColor");
			}
		}
		private int _actualRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the button at rest.
		 /// </summary>
		[ClientName("actualRestingElevation")]
		public int ActualRestingElevation
		{
			get { return this._actualRestingElevation; }
			set
			{
				// Elevations are plain ints with no range check. Negative or very large values are
				// stored and marked dirty as given.
				this._actualRestingElevation = value;
				this.MarkDirty("ActualRestingElevation");
			}
		}
		private int _actualFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the button when focused.
		 /// </summary>
		[ClientName("actualFocusElevation")]
		public int ActualFocusElevation
		{
			get { return this._actualFocusElevation; }
			set
			{
				this._actualFocusElevation = value;
				this.MarkDirty("ActualFocusElevation");
			}
		}
		private int _actualHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind the button when hovered.
		 /// </summary>
		[ClientName("actualHoverElevation")]
		public int ActualHoverElevation
		{
			get { return this._actualHoverElevation; }
			set
			{
				this._actualHoverElevation = value;
				this.MarkDirty("ActualHoverElevation");
			}
		}
		private string _actualRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state.
		 /// </summary>
		[ClientName("actualRippleColor")]
		public string ActualRippleColor
		{
			get { return this._actualRippleColor; }
			set
			{
				this._actualRippleColor = value;
				this.MarkDirty("ActualRippleColor");
			}
		}
		private double _actualCornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the button.
		 /// </summary>
		[ClientName("actualCornerRadiusBottomRight")]
		public double ActualCornerRadiusBottomRight
		{
			get { return this._actualCornerRadiusBottomRight; }
			set
			{
				// Corner radii are doubles with no validation. NaN, negative and infinite values
				// pass straight through.
				this._actualCornerRadiusBottomRight = value;
				this.MarkDirty("ActualCornerRadiusBottomRight");
			}
		}
		private double _actualCornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the button.
		 /// </summary>
		[ClientName("actualCornerRadiusBottomLeft")]
		public double ActualCornerRadiusBottomLeft
		{
			get { return this._actualCornerRadiusBottomLeft; }
			set
			{
				this._actualCornerRadiusBottomLeft = value;
				this.MarkDirty("ActualCornerRadiusBottomLeft");
			}
		}
		private double _actualCornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the button.
		 /// </summary>
		[ClientName("actualCornerRadiusTopLeft")]
		public double ActualCornerRadiusTopLeft
		{
			get { return this._actualCornerRadiusTopLeft; }
			set
			{
				this._actualCornerRadiusTopLeft = value;
				this.MarkDirty("ActualCornerRadiusTopLeft");
			}
		}
		private double _actualCornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the button.
		 /// </summary>
		[ClientName("actualCornerRadiusTopRight")]
		public double ActualCornerRadiusTopRight
		{
			get { return this._actualCornerRadiusTopRight; }
			set
			{
				this._actualCornerRadiusTopRight = value;
				this.MarkDirty("ActualCornerRadiusTopRight");
			}
		}
		private string _actualBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the button control.
		 /// </summary>
		[ClientName("actualBackgroundColor")]
		public string ActualBackgroundColor
		{
			get { return this._actualBackgroundColor; }
			set
			{
				this._actualBackgroundColor = value;
				this.MarkDirty("ActualBackgroundColor");
			}
		}
		private string _actualDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled button.
		/// </summary>
		[ClientName("actualDisabledBackgroundColor")]
		public string ActualDisabledBackgroundColor
		{
			get { return this._actualDisabledBackgroundColor; }
			set
			{
				this._actualDisabledBackgroundColor = value;
				this.MarkDirty("ActualDisabledBackgroundColor");
			}
		}
		private string _actualDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled button.
		 /// </summary>
		[ClientName("actualDisabledBorderColor")]
		public string ActualDisabledBorderColor
		{
			get { return this._actualDisabledBorderColor; }
			set
			{
				this._actualDisabledBorderColor = value;
				this.MarkDirty("ActualDisabledBorderColor");
			}
		}
		private string _actualDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled button.
		 /// </summary>
		[ClientName("actualDisabledTextColor")]
		public string ActualDisabledTextColor
		{
			get { return this._actualDisabledTextColor; }
			set
			{
				this._actualDisabledTextColor = value;
				this.MarkDirty("ActualDisabledTextColor");
			}
		}
		private int _actualDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("actualDisabledElevation")]
		public int ActualDisabledElevation
		{
			get { return this._actualDisabledElevation; }
			set
			{
				// Nothing in this class makes the disabled elevation take effect. It only stores
				// the value and marks it dirty.
				this._actualDisabledElevation = value;
				this.MarkDirty("ActualDisabledElevation");
			}
		}
		private string _actualElevationMode;
		/// <summary>
		 /// Gets/Sets the mode for shadow appearance (if it is a suggested elevation it can be overriden by a theme).
		 /// </summary>
		[ClientName("actualElevationMode")]
		public string ActualElevationMode
		{
			get { return this._actualElevationMode; }
			set
			{
				// The mode is a free-form string with no check against known modes.
				this._actualElevationMode = value;
				this.MarkDirty("ActualElevationMode");
			}
		}
		private string _actualTextColor;
		/// <summary>
		 /// Gets or sets the text color of the button control.
		 /// </summary>
		[ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get { return this._actualTextColor; }
			set
			{
				this._actualTextColor = value;
				this.MarkDirty("ActualTextColor");
			}
		}
		private string _actualHoverTextColor;
		/// <summary>
		 /// Gets or sets the text color of the button control when hovered.
		 /// </summary>
		[ClientName("actualHoverTextColor")]
		public string ActualHoverTextColor
		{
			get { return this._actualHoverTextColor; }
			set
			{
				this._actualHoverTextColor = value;
				this.MarkDirty("ActualHoverTextColor");
			}
		}
		private string _actualFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the button control when it has focus.
		 /// </summary>
		[ClientName("actualFocusBackgroundColor")]
		public string ActualFocusBackgroundColor
		{
			get { return this._actualFocusBackgroundColor; }
			set
			{
				this._actualFocusBackgroundColor = value;
				this.MarkDirty("ActualFocusBackgroundColor");
			}
		}
		private string _actualFocusTextColor;
		/// <summary>
		/// Gets or sets the text color of the button control when it has focus.
		/// </summary>
		[ClientName("actualFocusTextColor")]
		public string ActualFocusTextColor
		{
			get { return this._actualFocusTextColor; }
			set
			{
				this._actualFocusTextColor = value;
				this.MarkDirty("ActualFocusTextColor");
			}
		}
		private string _actualHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the button control when hovered.
		 /// </summary>
		[ClientName("actualHoverBackgroundColor")]
		public string ActualHoverBackgroundColor
		{
			get { return this._actualHoverBackgroundColor; }
			set
			{
				this._actualHoverBackgroundColor = value;
				this.MarkDirty("ActualHoverBackgroundColor");
			}
		}
		private double _actualBorderWidth;
		/// <summary>
		 /// Determines border width of the button like the CSS border.
		 /// </summary>
		[ClientName("actualBorderWidth")]
		public double ActualBorderWidth
		{
			get { return this._actualBorderWidth; }
			set
			{
				// Border width accepts any double and is not related here to any corner radius or
				// size value.
				this._actualBorderWidth = value;
				this.MarkDirty("ActualBorderWidth");
			}
		}
		private string _raisedBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the raised button control.
		 /// </summary>
		[ClientName("raisedBackgroundColor")]
		public string RaisedBackgroundColor
		{
			get { return this._raisedBackgroundColor; }
			set
			{
				this._raisedBackgroundColor = value;
				this.MarkDirty("RaisedBackgroundColor");
			}
		}
		private string _raisedDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled raised button.
		/// </summary>
		[ClientName("raisedDisabledBackgroundColor")]
		public string RaisedDisabledBackgroundColor
		{
			get { return this._raisedDisabledBackgroundColor; }
			set
			{
				this._raisedDisabledBackgroundColor = value;
				this.MarkDirty("RaisedDisabledBackgroundColor");
			}
		}
		private string _raisedDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled raised button.
		 /// </summary>
		[ClientName("raisedDisabledBorderColor")]
		public string RaisedDisabledBorderColor
		{
			get { return this._raisedDisabledBorderColor; }
			set
			{
				this._raisedDisabledBorderColor = value;
				this.MarkDirty("RaisedDisabledBorderColor");
			}
		}
		private string _raisedDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled raised button.
		 /// </summary>
		[ClientName("raisedDisabledTextColor")]
		public string RaisedDisabledTextColor
		{
			get { return this._raisedDisabledTextColor; }
			set
			{
				this._raisedDisabledTextColor = value;
				this.MarkDirty("RaisedDisabledTextColor");
			}
		}
		private int _raisedDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled raised button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("raisedDisabledElevation")]
		public int RaisedDisabledElevation
		{
			get { return this._raisedDisabledElevation; }
			set
			{
				this._raisedDisabledElevation = value;
				this.MarkDirty("RaisedDisabledElevation");
			}
		}
		private string _raisedHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the raised button control when hovered.
		 /// </summary>
		[ClientName("raisedHoverBackgroundColor")]
		public string RaisedHoverBackgroundColor
		{
			get { return this._raisedHoverBackgroundColor; }
			set
			{
				this._raisedHoverBackgroundColor = value;
				this.MarkDirty("RaisedHoverBackgroundColor");
			}
		}
		private string _raisedBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the raised button control.
		 /// </summary>
		[ClientName("raisedBorderColor")]
		public string RaisedBorderColor
		{
			get { return this._raisedBorderColor; }
			set
			{
				this._raisedBorderColor = value;
				this.MarkDirty("RaisedBorderColor");
			}
		}
		private int _raisedRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the raised button at rest.
		 /// </summary>
		[ClientName("raisedRestingElevation")]
		public int RaisedRestingElevation
		{
			get { return this._raisedRestingElevation; }
			set
			{
				this._raisedRestingElevation = value;
				this.MarkDirty("RaisedRestingElevation");
			}
		}
		private int _raisedHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind raised button when hovered.
		 /// </summary>
		[ClientName("raisedHoverElevation")]
		public int RaisedHoverElevation
		{
			get { return this._raisedHoverElevation; }
			set
			{
				this._raisedHoverElevation = value;
				this.MarkDirty("RaisedHoverElevation");
			}
		}
		private int _raisedFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the raised button when focused.
		 /// </summary>
		[ClientName("raisedFocusElevation")]
		public int RaisedFocusElevation
		{
			get { return this._raisedFocusElevation; }
			set
			{
				this._raisedFocusElevation = value;
				this.MarkDirty("RaisedFocusElevation");
			}
		}
		private double _raisedBorderWidth;
		/// <summary>
		 /// Determines border width of the raised button like the CSS border.
		 /// </summary>
		[ClientName("raisedBorderWidth")]
		public double RaisedBorderWidth
		{
			get { return this._raisedBorderWidth; }
			set
			{
				this._raisedBorderWidth = value;
				this.MarkDirty("RaisedBorderWidth");
			}
		}
		private double _raisedCornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the raised button.
		 /// </summary>
		[ClientName("raisedCornerRadiusBottomRight")]
		public double RaisedCornerRadiusBottomRight
		{
			get { return this._raisedCornerRadiusBottomRight; }
			set
			{
				this._raisedCornerRadiusBottomRight = value;
				this.MarkDirty("RaisedCornerRadiusBottomRight");
			}
		}
		private double _raisedCornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the raised button.
		 /// </summary>
		[ClientName("raisedCornerRadiusBottomLeft")]
		public double RaisedCornerRadiusBottomLeft
		{
			get { return this._raisedCornerRadiusBottomLeft; }
			set
			{
				this._raisedCornerRadiusBottomLeft = value;
				this.MarkDirty("RaisedCornerRadiusBottomLeft");
			}
		}
		private double _raisedCornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the raised button.
		 /// </summary>
		[ClientName("raisedCornerRadiusTopLeft")]
		public double RaisedCornerRadiusTopLeft
		{
			get { return this._raisedCornerRadiusTopLeft; }
			set
			{
				this._raisedCornerRadiusTopLeft = value;
				this.MarkDirty("RaisedCornerRadiusTopLeft");
			}
		}
		private double _raisedCornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the raised button.
		 /// </summary>
		[ClientName("raisedCornerRadiusTopRight")]
		public double RaisedCornerRadiusTopRight
		{
			get { return this._raisedCornerRadiusTopRight; }
			set
			{
				this._raisedCornerRadiusTopRight = value;
				this.MarkDirty("RaisedCornerRadiusTopRight");
			}
		}
		private string _raisedRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state on a raised button.
		 /// </summary>
		[ClientName("raisedRippleColor")]
		public string RaisedRippleColor
		{
			get { return this._raisedRippleColor; }
			set
			{
				this._raisedRippleColor = value;
				this.MarkDirty("RaisedRippleColor");
			}
		}
		private string _flatBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the flat button control.
		 /// </summary>
		[ClientName("flatBackgroundColor")]
		public string FlatBackgroundColor
		{
			get { return this._flatBackgroundColor; }
			set
			{
				this._flatBackgroundColor = value;
				this.MarkDirty("FlatBackgroundColor");
			}
		}
		private string _flatDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled flat button.
		/// </summary>
		[ClientName("flatDisabledBackgroundColor")]
		public string FlatDisabledBackgroundColor
		{
			get { return this._flatDisabledBackgroundColor; }
			set
			{
				this._flatDisabledBackgroundColor = value;
				this.MarkDirty("FlatDisabledBackgroundColor");
			}
		}
		private string _flatDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled flat button.
		 /// </summary>
		[ClientName("flatDisabledBorderColor")]
		public string FlatDisabledBorderColor
		{
			get { return this._flatDisabledBorderColor; }
			set
			{
				this._flatDisabledBorderColor = value;
				this.MarkDirty("FlatDisabledBorderColor");
			}
		}
		private string _flatDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled flat button.
		 /// </summary>
		[ClientName("flatDisabledTextColor")]
		public string FlatDisabledTextColor
		{
			get { return this._flatDisabledTextColor; }
			set
			{
				this._flatDisabledTextColor = value;
				this.MarkDirty("FlatDisabledTextColor");
			}
		}
		private int _flatDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled flat button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("flatDisabledElevation")]
		public int FlatDisabledElevation
		{
			get { return this._flatDisabledElevation; }
			set
			{
				this._flatDisabledElevation = value;
				this.MarkDirty("FlatDisabledElevation");
			}
		}
		private string _flatHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the flat button control when hovered.
		 /// </summary>
		[ClientName("flatHoverBackgroundColor")]
		public string FlatHoverBackgroundColor
		{
			get { return this._flatHoverBackgroundColor; }
			set
			{
				this._flatHoverBackgroundColor = value;
				this.MarkDirty("FlatHoverBackgroundColor");
			}
		}
		private string _flatBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the flat button control.
		 /// </summary>
		[ClientName("flatBorderColor")]
		public string FlatBorderColor
		{
			get { return this._flatBorderColor; }
			set
			{
				this._flatBorderColor = value;
				this.MarkDirty("FlatBorderColor");
			}
		}
		private int _flatRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the flat button at rest.
		 /// </summary>
		[ClientName("flatRestingElevation")]
		public int FlatRestingElevation
		{
			get { return this._flatRestingElevation; }
			set
			{
				this._flatRestingElevation = value;
				this.MarkDirty("FlatRestingElevation");
			}
		}
		private int _flatHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind flat button when hovered.
		 /// </summary>
		[ClientName("flatHoverElevation")]
		public int FlatHoverElevation
		{
			get { return this._flatHoverElevation; }
			set
			{
				this._flatHoverElevation = value;
				this.MarkDirty("FlatHoverElevation");
			}
		}
		private int _flatFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the flat button when focused.
		 /// </summary>
		[ClientName("flatFocusElevation")]
		public int FlatFocusElevation
		{
			get { return this._flatFocusElevation; }
			set
			{
				this._flatFocusElevation = value;
				this.MarkDirty("FlatFocusElevation");
			}
		}
		private string _flatRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state on a flat button.
		 /// </summary>
		[ClientName("flatRippleColor")]
		public string FlatRippleColor
		{
			get { return this._flatRippleColor; }
			set
			{
				this._flatRippleColor = value;
				this.MarkDirty("FlatRippleColor");
			}
		}
		private string _flatTextColor;
		/// <summary>
		 /// Gets or sets the text color of the flat button control.
		 /// </summary>
		[ClientName("flatTextColor")]
		public string FlatTextColor
		{
			get { return this._flatTextColor; }
			set
			{
				this._flatTextColor = value;
				this.MarkDirty("FlatTextColor");
			}
		}
		private string _flatHoverTextColor;
		/// <summary>
		 /// Gets or sets the text color of the flat button control when hovered.
		 /// </summary>
		[ClientName("flatHoverTextColor")]
		public string FlatHoverTextColor
		{
			get { return this._flatHoverTextColor; }
			set
			{
				this._flatHoverTextColor = value;
				this.MarkDirty("FlatHoverTextColor");
			}
		}
		private string _flatFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the flat button control when it has focus.
		 /// </summary>
		[ClientName("flatFocusBackgroundColor")]
		public string FlatFocusBackgroundColor
		{
			get { return this._flatFocusBackgroundColor; }
			set
			{
				this._flatFocusBackgroundColor = value;
				this.MarkDirty("FlatFocusBackgroundColor");
			}
		}
		private string _flatFocusTextColor;
		/// <summary>
		 /// Gets or sets the text color of the flat button control when it has focus.
		 /// </summary>
		[ClientName("flatFocusTextColor")]
		public string FlatFocusTextColor
		{
			get { return this._flatFocusTextColor; }
			set
			{
				this._flatFocusTextColor = value;
				this.MarkDirty("FlatFocusTextColor");
			}
		}
		private double _flatBorderWidth;
		/// <summary>
		 /// Determines border width of the flat button like the CSS border.
		 /// </summary>
		[ClientName("flatBorderWidth")]
		public double FlatBorderWidth
		{
			get { return this._flatBorderWidth; }
			set
			{
				this._flatBorderWidth = value;
				this.MarkDirty("FlatBorderWidth");
			}
		}
		private double _flatCornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the flat button.
		 /// </summary>
		[ClientName("flatCornerRadiusBottomRight")]
		public double FlatCornerRadiusBottomRight
		{
			get { return this._flatCornerRadiusBottomRight; }
			set
			{
				this._flatCornerRadiusBottomRight = value;
				this.MarkDirty("FlatCornerRadiusBottomRight");
			}
		}
		private double _flatCornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the flat button.
		 /// </summary>
		[ClientName("flatCornerRadiusBottomLeft")]
		public double FlatCornerRadiusBottomLeft
		{
			get { return this._flatCornerRadiusBottomLeft; }
			set
			{
				this._flatCornerRadiusBottomLeft = value;
				this.MarkDirty("FlatCornerRadiusBottomLeft");
			}
		}
		private double _flatCornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the flat button.
		 /// </summary>
		[ClientName("flatCornerRadiusTopLeft")]
		public double FlatCornerRadiusTopLeft
		{
			get { return this._flatCornerRadiusTopLeft; }
			set
			{
				this._flatCornerRadiusTopLeft = value;
				this.MarkDirty("FlatCornerRadiusTopLeft");
			}
		}
		private double _flatCornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the flat button.
		 /// </summary>
		[ClientName("flatCornerRadiusTopRight")]
		public double FlatCornerRadiusTopRight
		{
			get { return this._flatCornerRadiusTopRight; }
			set
			{
				this._flatCornerRadiusTopRight = value;
				this.MarkDirty("FlatCornerRadiusTopRight");
			}
		}
		private string _backgroundColor;
		/// <summary>
		 /// Gets/Sets the background color used for a button.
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
		private string _disabledBackgroundColor;
		/// <summary>
		 /// Gets or sets the solid fill color used for a disabled button.
		 /// </summary>
		[ClientName("disabledBackgroundColor")]
		public string DisabledBackgroundColor
		{
			get { return this._disabledBackgroundColor; }
			set
			{
				this._disabledBackgroundColor = value;
				this.MarkDirty("DisabledBackgroundColor");
			}
		}
		private string _disabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled button.
		 /// </summary>
		[ClientName("disabledBorderColor")]
		public string DisabledBorderColor
		{
			get { return this._disabledBorderColor; }
			set
			{
				this._disabledBorderColor = value;
				this.MarkDirty("DisabledBorderColor");
			}
		}
		private string _disabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled button.
		 /// </summary>
		[ClientName("disabledTextColor")]
		public string DisabledTextColor
		{
			get { return this._disabledTextColor; }
			set
			{
				this._disabledTextColor = value;
				this.MarkDirty("DisabledTextColor");
			}
		}
		private int _disabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("disabledElevation")]
		public int DisabledElevation
		{
			get { return this._disabledElevation; }
			set
			{
				this._disabledElevation = value;
				this.MarkDirty("DisabledElevation");
			}
		}
		private string _elevationMode;
		/// <summary>
		 /// Gets/Sets the mode for shadow appearance (if it is a suggested elevation it can be overriden by a theme).
		 /// </summary>
		[ClientName("elevationMode")]
		public string ElevationMode
		{
			get { return this._elevationMode; }
			set
			{
				this._elevationMode = value;
				this.MarkDirty("ElevationMode");
			}
		}
		private string _hoverBackgroundColor;
		/// <summary>
		 /// Gets/Sets the background color used for the hovered button.
		 /// </summary>
		[ClientName("hoverBackgroundColor")]
		public string HoverBackgroundColor
		{
			get { return this._hoverBackgroundColor; }
			set
			{
				this._hoverBackgroundColor = value;
				this.MarkDirty("HoverBackgroundColor");
			}
		}
		private string _borderColor;
		/// <summary>
		 /// Gets/Sets the border color used for a button.
		 /// </summary>
		[ClientName("borderColor")]
		public string BorderColor
		{
			get { return this._borderColor; }
			set
			{
				this._borderColor = value;
				this.MarkDirty("BorderColor");
			}
		}
		private int _restingElevation;
		/// <summary>
		 /// Specifies the shadow behind a button.
		 /// </summary>
		[ClientName("restingElevation")]
		public int RestingElevation
		{
			get { return this._restingElevation; }
			set
			{
				this._restingElevation = value;
				this.MarkDirty("RestingElevation");
			}
		}
		private int _hoverElevation;
		/// <summary>
		 /// Specifies the shadow behind a button when hovered.
		 /// </summary>
		[ClientName("hoverElevation")]
		public int HoverElevation
		{
			get { return this._hoverElevation; }
			set
			{
				this._hoverElevation = value;
				this.MarkDirty("HoverElevation");
			}
		}
		private int _focusElevation;
		/// <summary>
		 /// Specifies the shadow behind the button when focused.
		 /// </summary>
		[ClientName("focusElevation")]
		public int FocusElevation
		{
			get { return this._focusElevation; }
			set
			{
				this._focusElevation = value;
				this.MarkDirty("FocusElevation");
			}
		}
		private string _fontFamily;
		/// <summary>
		 /// Determines the font family of text within the button.
		 /// </summary>
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily
		{
			get { return this._fontFamily; }
			set
			{
				// NativeProperty marks the four font properties, unlike the other style properties
				// in this class. Keep that attribute when editing them.
				this._fontFamily = value;
				this.MarkDirty("FontFamily");
			}
		}
		private double _fontSize;
		/// <summary>
		 /// Determines the font size of text within the button
		 /// </summary>
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize
		{
			get { return this._fontSize; }
			set
			{
				// A font size of 0 is the unset default and cannot be told apart from an explicit
				// 0 by reading this property.
				this._fontSize = value;
				this.MarkDirty("FontSize");
			}
		}
		private string _fontStyle;
		/// <summary>
		 /// Determines the font style within the button
		 /// </summary>
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle
		{
			get { return this._fontStyle; }
			set
			{
				this._fontStyle = value;
				this.MarkDirty("FontStyle");
			}
		}
		private string _fontWeight;
		/// <summary>
		 /// Determines the font weight of text within the button.
		 /// </summary>
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight
		{
			get { return this._fontWeight; }
			set
			{
				this._fontWeight = value;
				this.MarkDirty("FontWeight");
			}
		}
		private string _textColor;
		/// <summary>
		 /// Gets/Sets the text color used for a button.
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
		private string _hoverTextColor;
		/// <summary>
		 /// Gets/Sets the text color used for the hover button.
		 /// </summary>
		[ClientName("hoverTextColor")]
		public string HoverTextColor
		{
			get { return this._hoverTextColor; }
			set
			{
				this._hoverTextColor = value;
				this.MarkDirty("HoverTextColor");
			}
		}
		private string _rippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state.
		 /// </summary>
		[ClientName("rippleColor")]
		public string RippleColor
		{
			get { return this._rippleColor; }
			set
			{
				this._rippleColor = value;
				this.MarkDirty("RippleColor");
			}
		}
		private string _raisedTextColor;
		/// <summary>
		 /// Gets/Sets the text color used for a raised button.
		 /// </summary>
		[ClientName("raisedTextColor")]
		public string RaisedTextColor
		{
			get { return this._raisedTextColor; }
			set
			{
				this._raisedTextColor = value;
				this.MarkDirty("RaisedTextColor");
			}
		}
		private string _raisedHoverTextColor;
		/// <summary>
		 /// Gets/Sets the text color used for the hover raised button.
		 /// </summary>
		[ClientName("raisedHoverTextColor")]
		public string RaisedHoverTextColor
		{
			get { return this._raisedHoverTextColor; }
			set
			{
				this._raisedHoverTextColor = value;
				this.MarkDirty("RaisedHoverTextColor");
			}
		}
		private string _raisedFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the raised button control when it has focus.
		 /// </summary>
		[ClientName("raisedFocusBackgroundColor")]
		public string RaisedFocusBackgroundColor
		{
			get { return this._raisedFocusBackgroundColor; }
			set
			{
				this._raisedFocusBackgroundColor = value;
				this.MarkDirty("RaisedFocusBackgroundColor");
			}
		}
		private string _raisedFocusTextColor;
		/// <summary>
		 /// Gets or sets the text color of the raised button control when it has focus.
		 /// </summary>
		[ClientName("raisedFocusTextColor")]
		public string RaisedFocusTextColor
		{
			get { return this._raisedFocusTextColor; }
			set
			{
				this._raisedFocusTextColor = value;
				this.MarkDirty("RaisedFocusTextColor");
			}
		}
		private string _focusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the button control when it has focus.
		 /// </summary>
		[ClientName("focusBackgroundColor")]
		public string FocusBackgroundColor
		{
			get { return this._focusBackgroundColor; }
			set
			{
				this._focusBackgroundColor = value;
				this.MarkDirty("FocusBackgroundColor");
			}
		}
		private string _focusTextColor;
		/// <summary>
		/// Gets or sets the text color of the button control when it has focus.
		/// </summary>
		[ClientName("focusTextColor")]
		public string FocusTextColor
		{
			get { return this._focusTextColor; }
			set
			{
				this._focusTextColor = value;
				this.MarkDirty("FocusTextColor");
			}
		}
		private double _borderWidth;
		/// <summary>
		 /// Determines border width of the button like the CSS border.
		 /// </summary>
		[ClientName("borderWidth")]
		public double BorderWidth
		{
			get { return this._borderWidth; }
			set
			{
				this._borderWidth = value;
				this.MarkDirty("BorderWidth");
			}
		}
		private double _cornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the button.
		 /// </summary>
		[ClientName("cornerRadiusBottomRight")]
		public double CornerRadiusBottomRight
		{
			get { return this._cornerRadiusBottomRight; }
			set
			{
				this._cornerRadiusBottomRight = value;
				this.MarkDirty("CornerRadiusBottomRight");
			}
		}
		private double _cornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the button.
		 /// </summary>
		[ClientName("cornerRadiusBottomLeft")]
		public double CornerRadiusBottomLeft
		{
			get { return this._cornerRadiusBottomLeft; }
			set
			{
				this._cornerRadiusBottomLeft = value;
				this.MarkDirty("CornerRadiusBottomLeft");
			}
		}
		private double _cornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the button.
		 /// </summary>
		[ClientName("cornerRadiusTopLeft")]
		public double CornerRadiusTopLeft
		{
			get { return this._cornerRadiusTopLeft; }
			set
			{
				this._cornerRadiusTopLeft = value;
				this.MarkDirty("CornerRadiusTopLeft");
			}
		}
		private double _cornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the button.
		 /// </summary>
		[ClientName("cornerRadiusTopRight")]
		public double CornerRadiusTopRight
		{
			get { return this._cornerRadiusTopRight; }
			set
			{
				this._cornerRadiusTopRight = value;
				this.MarkDirty("CornerRadiusTopRight");
			}
		}
		private string _outlinedBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the outlined button control.
		 /// </summary>
		[ClientName("outlinedBackgroundColor")]
		public string OutlinedBackgroundColor
		{
			get { return this._outlinedBackgroundColor; }
			set
			{
				this._outlinedBackgroundColor = value;
				this.MarkDirty("OutlinedBackgroundColor");
			}
		}
		private string _outlinedDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled outlined button.
		/// </summary>
		[ClientName("outlinedDisabledBackgroundColor")]
		public string OutlinedDisabledBackgroundColor
		{
			get { return this._outlinedDisabledBackgroundColor; }
			set
			{
				this._outlinedDisabledBackgroundColor = value;
				this.MarkDirty("OutlinedDisabledBackgroundColor");
			}
		}
		private string _outlinedDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled outlined button.
		 /// </summary>
		[ClientName("outlinedDisabledBorderColor")]
		public string OutlinedDisabledBorderColor
		{
			get { return this._outlinedDisabledBorderColor; }
			set
			{
				this._outlinedDisabledBorderColor = value;
				this.MarkDirty("OutlinedDisabledBorderColor");
			}
		}
		private string _outlinedDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled outlined button.
		 /// </summary>
		[ClientName("outlinedDisabledTextColor")]
		public string OutlinedDisabledTextColor
		{
			get { return this._outlinedDisabledTextColor; }
			set
			{
				this._outlinedDisabledTextColor = value;
				this.MarkDirty("OutlinedDisabledTextColor");
			}
		}
		private int _outlinedDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled outlined button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("outlinedDisabledElevation")]
		public int OutlinedDisabledElevation
		{
			get { return this._outlinedDisabledElevation; }
			set
			{
				this._outlinedDisabledElevation = value;
				this.MarkDirty("OutlinedDisabledElevation");
			}
		}
		private string _outlinedHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the outlined button control when hovered.
		 /// </summary>
		[ClientName("outlinedHoverBackgroundColor")]
		public string OutlinedHoverBackgroundColor
		{
			get { return this._outlinedHoverBackgroundColor; }
			set
			{
				this._outlinedHoverBackgroundColor = value;
				this.MarkDirty("OutlinedHoverBackgroundColor");
			}
		}
		private string _outlinedBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the outlined button control.
		 /// </summary>
		[ClientName("outlinedBorderColor")]
		public string OutlinedBorderColor
		{
			get { return this._outlinedBorderColor; }
			set
			{
				this._outlinedBorderColor = value;
				this.MarkDirty("OutlinedBorderColor");
			}
		}
		private int _outlinedRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the outlined button at rest.
		 /// </summary>
		[ClientName("outlinedRestingElevation")]
		public int OutlinedRestingElevation
		{
			get { return this._outlinedRestingElevation; }
			set
			{
				this._outlinedRestingElevation = value;
				this.MarkDirty("OutlinedRestingElevation");
			}
		}
		private int _outlinedHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind outlined button when hovered.
		 /// </summary>
		[ClientName("outlinedHoverElevation")]
		public int OutlinedHoverElevation
		{
			get { return this._outlinedHoverElevation; }
			set
			{
				this._outlinedHoverElevation = value;
				this.MarkDirty("OutlinedHoverElevation");
			}
		}
		private int _outlinedFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the outlined button when focused.
		 /// </summary>
		[ClientName("outlinedFocusElevation")]
		public int OutlinedFocusElevation
		{
			get { return this._outlinedFocusElevation; }
			set
			{
				this._outlinedFocusElevation = value;
				this.MarkDirty("OutlinedFocusElevation");
			}
		}
		private double _outlinedBorderWidth;
		/// <summary>
		 /// Determines border width of the outlined button like the CSS border.
		 /// </summary>
		[ClientName("outlinedBorderWidth")]
		public double OutlinedBorderWidth
		{
			get { return this._outlinedBorderWidth; }
			set
			{
				this._outlinedBorderWidth = value;
				this.MarkDirty("OutlinedBorderWidth");
			}
		}
		private double _outlinedCornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the outlined button.
		 /// </summary>
		[ClientName("outlinedCornerRadiusBottomRight")]
		public double OutlinedCornerRadiusBottomRight
		{
			get { return this._outlinedCornerRadiusBottomRight; }
			set
			{
				this._outlinedCornerRadiusBottomRight = value;
				this.MarkDirty("OutlinedCornerRadiusBottomRight");
			}
		}
		private double _outlinedCornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the outlined button.
		 /// </summary>
		[ClientName("outlinedCornerRadiusBottomLeft")]
		public double OutlinedCornerRadiusBottomLeft
		{
			get { return this._outlinedCornerRadiusBottomLeft; }
			set
			{
				this._outlinedCornerRadiusBottomLeft = value;
				this.MarkDirty("OutlinedCornerRadiusBottomLeft");
			}
		}
		private double _outlinedCornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the outlined button.
		 /// </summary>
		[ClientName("outlinedCornerRadiusTopLeft")]
		public double OutlinedCornerRadiusTopLeft
		{
			get { return this._outlinedCornerRadiusTopLeft; }
			set
			{
				this._outlinedCornerRadiusTopLeft = value;
				this.MarkDirty("OutlinedCornerRadiusTopLeft");
			}
		}
		private double _outlinedCornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the outlined button.
		 /// </summary>
		[ClientName("outlinedCornerRadiusTopRight")]
		public double OutlinedCornerRadiusTopRight
		{
			get { return this._outlinedCornerRadiusTopRight; }
			set
			{
				this._outlinedCornerRadiusTopRight = value;
				this.MarkDirty("OutlinedCornerRadiusTopRight");
			}
		}
		private string _outlinedRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state on an outlined button.
		 /// </summary>
		[ClientName("outlinedRippleColor")]
		public string OutlinedRippleColor
		{
			get { return this._outlinedRippleColor; }
			set
			{
				this._outlinedRippleColor = value;
				this.MarkDirty("OutlinedRippleColor");
			}
		}
		private string _outlinedTextColor;
		/// <summary>
		 /// Gets or sets the text color of the outlined button control.
		 /// </summary>
		[ClientName("outlinedTextColor")]
		public string OutlinedTextColor
		{
			get { return this._outlinedTextColor; }
			set
			{
				this._outlinedTextColor = value;
				this.MarkDirty("OutlinedTextColor");
			}
		}
		private string _outlinedHoverTextColor;
		/// <summary>
		 /// Gets or sets the text color of the outlined button control when hovered.
		 /// </summary>
		[ClientName("outlinedHoverTextColor")]
		public string OutlinedHoverTextColor
		{
			get { return this._outlinedHoverTextColor; }
			set
			{
				this._outlinedHoverTextColor = value;
				this.MarkDirty("OutlinedHoverTextColor");
			}
		}
		private string _outlinedFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the outlined button control when it has focus.
		 /// </summary>
		[ClientName("outlinedFocusBackgroundColor")]
		public string OutlinedFocusBackgroundColor
		{
			get { return this._outlinedFocusBackgroundColor; }
			set
			{
				this._outlinedFocusBackgroundColor = value;
				this.MarkDirty("OutlinedFocusBackgroundColor");
			}
		}
		private string _outlinedFocusTextColor;
		/// <summary>
		 /// Gets or sets the text color of the outlined button control when it has focus.
		 /// </summary>
		[ClientName("outlinedFocusTextColor")]
		public string OutlinedFocusTextColor
		{
			get { return this._outlinedFocusTextColor; }
			set
			{
				this._outlinedFocusTextColor = value;
				this.MarkDirty("OutlinedFocusTextColor");
			}
		}
		private string _fabBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the Fab button control.
		 /// </summary>
		[ClientName("fabBackgroundColor")]
		public string FabBackgroundColor
		{
			get { return this._fabBackgroundColor; }
			set
			{
				this._fabBackgroundColor = value;
				this.MarkDirty("FabBackgroundColor");
			}
		}
		private string _fabDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled fab button.
		/// </summary>
		[ClientName("fabDisabledBackgroundColor")]
		public string FabDisabledBackgroundColor
		{
			get { return this._fabDisabledBackgroundColor; }
			set
			{
				this._fabDisabledBackgroundColor = value;
				this.MarkDirty("FabDisabledBackgroundColor");
			}
		}
		private string _fabDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled Fab button.
		 /// </summary>
		[ClientName("fabDisabledBorderColor")]
		public string FabDisabledBorderColor
		{
			get { return this._fabDisabledBorderColor; }
			set
			{
				this._fabDisabledBorderColor = value;
				this.MarkDirty("FabDisabledBorderColor");
			}
		}
		private string _fabDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled fab button.
		 /// </summary>
		[ClientName("fabDisabledTextColor")]
		public string FabDisabledTextColor
		{
			get { return this._fabDisabledTextColor; }
			set
			{
				this._fabDisabledTextColor = value;
				this.MarkDirty("FabDisabledTextColor");
			}
		}
		private int _fabDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled Fab button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("fabDisabledElevation")]
		public int FabDisabledElevation
		{
			get { return this._fabDisabledElevation; }
			set
			{
				this._fabDisabledElevation = value;
				this.MarkDirty("FabDisabledElevation");
			}
		}
		private string _fabHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the Fab button control when hovered.
		 /// </summary>
		[ClientName("fabHoverBackgroundColor")]
		public string FabHoverBackgroundColor
		{
			get { return this._fabHoverBackgroundColor; }
			set
			{
				this._fabHoverBackgroundColor = value;
				this.MarkDirty("FabHoverBackgroundColor");
			}
		}
		private string _fabBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the Fab button control.
		 /// </summary>
		[ClientName("fabBorderColor")]
		public string FabBorderColor
		{
			get { return this._fabBorderColor; }
			set
			{
				this._fabBorderColor = value;
				this.MarkDirty("FabBorderColor");
			}
		}
		private int _fabRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the fab button at rest.
		 /// </summary>
		[ClientName("fabRestingElevation")]
		public int FabRestingElevation
		{
			get { return this._fabRestingElevation; }
			set
			{
				this._fabRestingElevation = value;
				this.MarkDirty("FabRestingElevation");
			}
		}
		private int _fabHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind Fab button when hovered.
		 /// </summary>
		[ClientName("fabHoverElevation")]
		public int FabHoverElevation
		{
			get { return this._fabHoverElevation; }
			set
			{
				this._fabHoverElevation = value;
				this.MarkDirty("FabHoverElevation");
			}
		}
		private int _fabFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the fab button when focused.
		 /// </summary>
		[ClientName("fabFocusElevation")]
		public int FabFocusElevation
		{
			get { return this._fabFocusElevation; }
			set
			{
				this._fabFocusElevation = value;
				this.MarkDirty("FabFocusElevation");
			}
		}
		private double _fabBorderWidth;
		/// <summary>
		 /// Determines border width of the fab button like the CSS border.
		 /// </summary>
		[ClientName("fabBorderWidth")]
		public double FabBorderWidth
		{
			get { return this._fabBorderWidth; }
			set
			{
				this._fabBorderWidth = value;
				this.MarkDirty("FabBorderWidth");
			}
		}
		private double _fabCornerRadiusBottomRight;
		/// <summary>
		 /// Determines the border corner radius of the bottom right corner of the fab button.
		 /// </summary>
		[ClientName("fabCornerRadiusBottomRight")]
		public double FabCornerRadiusBottomRight
		{
			get { return this._fabCornerRadiusBottomRight; }
			set
			{
				this._fabCornerRadiusBottomRight = value;
				this.MarkDirty("FabCornerRadiusBottomRight");
			}
		}
		private double _fabCornerRadiusBottomLeft;
		/// <summary>
		 /// Determines the border corner radius of the bottom left corner of the fab button.
		 /// </summary>
		[ClientName("fabCornerRadiusBottomLeft")]
		public double FabCornerRadiusBottomLeft
		{
			get { return this._fabCornerRadiusBottomLeft; }
			set
			{
				this._fabCornerRadiusBottomLeft = value;
				this.MarkDirty("FabCornerRadiusBottomLeft");
			}
		}
		private double _fabCornerRadiusTopLeft;
		/// <summary>
		 /// Determines the border corner radius of the top left corner of the fab button.
		 /// </summary>
		[ClientName("fabCornerRadiusTopLeft")]
		public double FabCornerRadiusTopLeft
		{
			get { return this._fabCornerRadiusTopLeft; }
			set
			{
				this._fabCornerRadiusTopLeft = value;
				this.MarkDirty("FabCornerRadiusTopLeft");
			}
		}
		private double _fabCornerRadiusTopRight;
		/// <summary>
		 /// Determines the border corner radius of the top right corner of the fab button.
		 /// </summary>
		[ClientName("fabCornerRadiusTopRight")]
		public double FabCornerRadiusTopRight
		{
			get { return this._fabCornerRadiusTopRight; }
			set
			{
				this._fabCornerRadiusTopRight = value;
				this.MarkDirty("FabCornerRadiusTopRight");
			}
		}
		private string _fabRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state on a fab button.
		 /// </summary>
		[ClientName("fabRippleColor")]
		public string FabRippleColor
		{
			get { return this._fabRippleColor; }
			set
			{
				this._fabRippleColor = value;
				this.MarkDirty("FabRippleColor");
			}
		}
		private string _fabTextColor;
		/// <summary>
		 /// Gets or sets the text color of the Fab button control.
		 /// </summary>
		[ClientName("fabTextColor")]
		public string FabTextColor
		{
			get { return this._fabTextColor; }
			set
			{
				this._fabTextColor = value;
				this.MarkDirty("FabTextColor");
			}
		}
		private string _fabHoverTextColor;
		/// <summary>
		 /// Gets or sets the text color of the Fab button control when hovered.
		 /// </summary>
		[ClientName("fabHoverTextColor")]
		public string FabHoverTextColor
		{
			get { return this._fabHoverTextColor; }
			set
			{
				this._fabHoverTextColor = value;
				this.MarkDirty("FabHoverTextColor");
			}
		}
		private string _fabFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the Fab button control when it has focus.
		 /// </summary>
		[ClientName("fabFocusBackgroundColor")]
		public string FabFocusBackgroundColor
		{
			get { return this._fabFocusBackgroundColor; }
			set
			{
				this._fabFocusBackgroundColor = value;
				this.MarkDirty("FabFocusBackgroundColor");
			}
		}
		private string _fabFocusTextColor;
		/// <summary>
		 /// Gets or sets the text color of the Fab button control when it has focus.
		 /// </summary>
		[ClientName("fabFocusTextColor")]
		public string FabFocusTextColor
		{
			get { return this._fabFocusTextColor; }
			set
			{
				this._fabFocusTextColor = value;
				this.MarkDirty("FabFocusTextColor");
			}
		}
		private string _iconBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the icon button control.
		 /// </summary>
		[ClientName("iconBackgroundColor")]
		public string IconBackgroundColor
		{
			get { return this._iconBackgroundColor; }
			set
			{
				this._iconBackgroundColor = value;
				this.MarkDirty("IconBackgroundColor");
			}
		}
		private string _iconDisabledBackgroundColor;
		/// <summary>
		/// Gets or sets the solid fill color used for a disabled icon button.
		/// </summary>
		[ClientName("iconDisabledBackgroundColor")]
		public string IconDisabledBackgroundColor
		{
			get { return this._iconDisabledBackgroundColor; }
			set
			{
				this._iconDisabledBackgroundColor = value;
				this.MarkDirty("IconDisabledBackgroundColor");
			}
		}
		private string _iconDisabledBorderColor;
		/// <summary>
		 /// Gets or sets the border color used for a disabled icon button.
		 /// </summary>
		[ClientName("iconDisabledBorderColor")]
		public string IconDisabledBorderColor
		{
			get { return this._iconDisabledBorderColor; }
			set
			{
				this._iconDisabledBorderColor = value;
				this.MarkDirty("IconDisabledBorderColor");
			}
		}
		private string _iconDisabledTextColor;
		/// <summary>
		 /// Gets or sets the text color used for a disabled icon button.
		 /// </summary>
		[ClientName("iconDisabledTextColor")]
		public string IconDisabledTextColor
		{
			get { return this._iconDisabledTextColor; }
			set
			{
				this._iconDisabledTextColor = value;
				this.MarkDirty("IconDisabledTextColor");
			}
		}
		private int _iconDisabledElevation;
		/// <summary>
		 /// Specifies the shadow behind a disabled icon button.
		 /// </summary>
		/// <remarks>
		 /// Note that when a button is disabled, it will always be rendered with this elevation.
		 /// </remarks>
		[ClientName("iconDisabledElevation")]
		public int IconDisabledElevation
		{
			get { return this._iconDisabledElevation; }
			set
			{
				this._iconDisabledElevation = value;
				this.MarkDirty("IconDisabledElevation");
			}
		}
		private string _iconHoverBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the icon button control when hovered.
		 /// </summary>
		[ClientName("iconHoverBackgroundColor")]
		public string IconHoverBackgroundColor
		{
			get { return this._iconHoverBackgroundColor; }
			set
			{
				this._iconHoverBackgroundColor = value;
				this.MarkDirty("IconHoverBackgroundColor");
			}
		}
		private string _iconBorderColor;
		/// <summary>
		 /// Gets or sets the border color of the icon button control.
		 /// </summary>
		[ClientName("iconBorderColor")]
		public string IconBorderColor
		{
			get { return this._iconBorderColor; }
			set
			{
				this._iconBorderColor = value;
				this.MarkDirty("IconBorderColor");
			}
		}
		private int _iconRestingElevation;
		/// <summary>
		 /// Specifies the shadow behind the icon button at rest.
		 /// </summary>
		[ClientName("iconRestingElevation")]
		public int IconRestingElevation
		{
			get { return this._iconRestingElevation; }
			set
			{
				this._iconRestingElevation = value;
				this.MarkDirty("IconRestingElevation");
			}
		}
		private int _iconHoverElevation;
		/// <summary>
		 /// Specifies the shadow behind icon button when hovered.
		 /// </summary>
		[ClientName("iconHoverElevation")]
		public int IconHoverElevation
		{
			get { return this._iconHoverElevation; }
			set
			{
				this._iconHoverElevation = value;
				this.MarkDirty("IconHoverElevation");
			}
		}
		private int _iconFocusElevation;
		/// <summary>
		 /// Specifies the shadow behind the icon button when focused.
		 /// </summary>
		[ClientName("iconFocusElevation")]
		public int IconFocusElevation
		{
			get { return this._iconFocusElevation; }
			set
			{
				this._iconFocusElevation = value;
				this.MarkDirty("IconFocusElevation");
			}
		}
		private double _iconBorderWidth;
		/// <summary>
		 /// Determines border width of the icon button like the CSS border.
		 /// </summary>
		[ClientName("iconBorderWidth")]
		public double IconBorderWidth
		{
			get { return this._iconBorderWidth; }
			set
			{
				this._iconBorderWidth = value;
				this.MarkDirty("IconBorderWidth");
			}
		}
		private double _iconCornerRadiusBottomRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom right corner for the icon button.
		 /// </summary>
		[ClientName("iconCornerRadiusBottomRight")]
		public double IconCornerRadiusBottomRight
		{
			get { return this._iconCornerRadiusBottomRight; }
			set
			{
				this._iconCornerRadiusBottomRight = value;
				this.MarkDirty("IconCornerRadiusBottomRight");
			}
		}
		private double _iconCornerRadiusBottomLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the bottom left corner for the icon button.
		 /// </summary>
		[ClientName("iconCornerRadiusBottomLeft")]
		public double IconCornerRadiusBottomLeft
		{
			get { return this._iconCornerRadiusBottomLeft; }
			set
			{
				this._iconCornerRadiusBottomLeft = value;
				this.MarkDirty("IconCornerRadiusBottomLeft");
			}
		}
		private double _iconCornerRadiusTopLeft;
		/// <summary>
		 /// Gets/Sets the corner radius of the top left corner for the icon button.
		 /// </summary>
		[ClientName("iconCornerRadiusTopLeft")]
		public double IconCornerRadiusTopLeft
		{
			get { return this._iconCornerRadiusTopLeft; }
			set
			{
				this._iconCornerRadiusTopLeft = value;
				this.MarkDirty("IconCornerRadiusTopLeft");
			}
		}
		private double _iconCornerRadiusTopRight;
		/// <summary>
		 /// Gets/Sets the corner radius of the top right corner for the icon button.
		 /// </summary>
		[ClientName("iconCornerRadiusTopRight")]
		public double IconCornerRadiusTopRight
		{
			get { return this._iconCornerRadiusTopRight; }
			set
			{
				this._iconCornerRadiusTopRight = value;
				this.MarkDirty("IconCornerRadiusTopRight");
			}
		}
		private string _iconRippleColor;
		/// <summary>
		 /// Sets the color of the ripple from pressed state on an icon button.
		 /// </summary>
		[ClientName("iconRippleColor")]
		public string IconRippleColor
		{
			get { return this._iconRippleColor; }
			set
			{
				this._iconRippleColor = value;
				this.MarkDirty("IconRippleColor");
			}
		}
		private string _iconTextColor;
		/// <summary>
		 /// Gets or sets the text color of the icon button control.
		 /// </summary>
		[ClientName("iconTextColor")]
		public string IconTextColor
		{
			get { return this._iconTextColor; }
			set
			{
				this._iconTextColor = value;
				this.MarkDirty("IconTextColor");
			}
		}
		private string _iconHoverTextColor;
		/// <summary>
		 /// Gets or sets the text color of the icon button control when hovered.
		 /// </summary>
		[ClientName("iconHoverTextColor")]
		public string IconHoverTextColor
		{
			get { return this._iconHoverTextColor; }
			set
			{
				this._iconHoverTextColor = value;
				this.MarkDirty("IconHoverTextColor");
			}
		}
		private string _iconFocusBackgroundColor;
		/// <summary>
		 /// Gets or sets the background color of the icon button control when it has focus.
		 /// </summary>
		[ClientName("iconFocusBackgroundColor")]
		public string IconFocusBackgroundColor
		{
			get { return this._iconFocusBackgroundColor; }
			set
			{
				this._iconFocusBackgroundColor = value;
				this.MarkDirty("IconFocusBackgroundColor");
			}
		}
		private string _iconFocusTextColor;
		/// <summary>
		 /// Gets or sets the text color of the icon button control when it has focus.
		 /// </summary>
		[ClientName("iconFocusTextColor")]
		public string IconFocusTextColor
		{
			get { return this._iconFocusTextColor; }
			set
			{
				this._iconFocusTextColor = value;
				this.MarkDirty("IconFocusTextColor");
			}
		}
		private string _inputId;
		/// <summary>
		 /// Sets the HTML input element id associated with this button.
		 /// </summary>
		[ClientName("inputId")]
		public string InputId
		{
			get { return this._inputId; }
			set
			{
				// InputId is a separate value from Id. Setting one never changes the other.
				this._inputId = value;
				this.MarkDirty("InputId");
			}
		}
		private string _id;
		/// <summary>
		 /// Gets/Sets the id for the button.
		 /// </summary>
		/// <remarks>
		 /// It will be added to the button's HTML element 'id'
		 /// 	attribute upon initialization.If no id is provided,
		 /// 	the framework will auto generate an id for you.
		 /// </remarks>
		[ClientName("id")]
		public string Id
		{
			get { return this._id; }
			set
			{
				// Null is stored as given. Any id generation happens outside this class.
				this._id = value;
				this.MarkDirty("Id");
			}
		}
		private string _display;
		/// <summary>
		 /// Determines the CSS display mode of the button.
		 /// </summary>
		[ClientName("display")]
		public string Display
		{
			get { return this._display; }
			set
			{
				this._display = value;
				this.MarkDirty("Display");
			}
		}
		private string _flexDirection;
		/// <summary>
		 /// Determines the CSS flex direction of the button.
		 /// </summary>
		[ClientName("flexDirection")]
		public string FlexDirection
		{
			get { return this._flexDirection; }
			set
			{
				this._flexDirection = value;
				this.MarkDirty("FlexDirection");
			}
		}
		private string _flexGrow;
		/// <summary>
		 /// Determines the CSS flex-grow of the button.
		 /// </summary>
		[ClientName("flexGrow")]
		public string FlexGrow
		{
			get { return this._flexGrow; }
			set
			{
				// FlexGrow is held as a string, not a number, so any text is accepted and passed
				// on unchanged.
				this._flexGrow = value;
				this.MarkDirty("FlexGrow");
			}
		}
		private string _alignItems;
		/// <summary>
		 /// Determines the CSS align-items of the button.
		 /// </summary>
		[ClientName("alignItems")]
		public string AlignItems
		{
			get { return this._alignItems; }
			set
			{
				this._alignItems = value;
				this.MarkDirty("AlignItems");
			}
		}
		private string _valueRef;
		/// <summary>
		 /// Sets the JavaScript variable that holds a script object that you want to display within the button.
		 /// </summary>
		[ClientName("valueRef")]
		public string ValueRef
		{
			get { return this._valueRef; }
			set
			{
				// This holds only the name of a script variable as text. Nothing here resolves or
				// checks it.
				this._valueRef = value;
				this.MarkDirty("ValueRef");
			}
		}
		private string _name;
		/// <summary>
		 /// Sets the name of the button.
		 /// </summary>
		[ClientName("name")]
		public string Name
		{
			get { return this._name; }
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
		private int _tabIndex;
		/// <summary>
		 /// Sets the tabIndex of the button.
		 /// 	If not set, when losing focus it will set focus
		 /// 	to the body element.
		 /// </summary>
		[ClientName("tabIndex")]
		public int TabIndex
		{
			get { return this._tabIndex; }
			set
			{
				// The default of 0 is the int default, so an unset TabIndex and an explicit 0 read
				// the same. Once set, the value is marked dirty even if it is 0.
				this._tabIndex = value;
				this.MarkDirty("TabIndex");
			}
		}
		private string _ariaLabel;
		/// <summary>
		/// Sets the aria-label attribute on the button.
		/// </summary>
		[ClientName("ariaLabel")]
		public string AriaLabel
		{
			get { return this._ariaLabel; }
			set
			{
				this._ariaLabel = value;
				this.MarkDirty("AriaLabel");
			}
		}
		private bool _fillAvailableSpace;
		/// <summary>
		 /// Determines (if true) whether to grow to the maximum width allowed by its parent
		 /// 	container. If false, it can grow, but no further then the content inside of it.
		 /// </summary>
		[ClientName("fillAvailableSpace")]
		public bool FillAvailableSpace
		{
			get { return this._fillAvailableSpace; }
			set
			{
				// A boolean cannot express "unset": false is both the default and an explicit
				// choice, and only the dirty mark tells them apart.
				this._fillAvailableSpace = value;
				this.MarkDirty("FillAvailableSpace");
			}
		}
		private bool _focused;
		/// <summary>
		 /// Determines whether the button has the UI focus.
		 /// </summary>
		[ClientName("focused")]
		public bool Focused
		{
			get { return this._focused; }
			set
			{
				// Focused is stored like any other flag. Writing it here does not move focus by
				// itself in this class.
				this._focused = value;
				this.MarkDirty("Focused");
			}
		}
		private bool _isFocusStyleEnabled;
		/// <summary>
		 /// Gets/Sets whether the focus style is enabled for the button control.
		 /// </summary>
		[ClientName("isFocusStyleEnabled")]
		public bool IsFocusStyleEnabled
		{
			get { return this._isFocusStyleEnabled; }
			set
			{
				this._isFocusStyleEnabled = value;
				this.MarkDirty("IsFocusStyleEnabled");
			}
		}
		private bool _disableRipple;
		/// <summary>
		 /// Gets or sets the disableRipple property, allowing the ripple effect to be shown or not.
		 /// </summary>
		[ClientName("disableRipple")]
		public bool DisableRipple
		{
			get { return this._disableRipple; }
			set
			{
				this._disableRipple = value;
				this.MarkDirty("DisableRipple");
			}
		}
		private bool _actualDisableRipple;
		/// <summary>
		 /// Gets or sets the rendered version of the DisableRipple property.
		 /// </summary>
		[ClientName("actualDisableRipple")]
		public bool ActualDisableRipple
		{
			get { return this._actualDisableRipple; }
			set
			{
				// ActualDisableRipple is independent of DisableRipple. Setting either one leaves
				// the other untouched.
				this._actualDisableRipple = value;
				this.MarkDirty("ActualDisableRipple");
			}
		}
		private bool _disableHover;
		/// <summary>
		 /// Gets or sets the disableHover property.
		 /// </summary>
		[ClientName("disableHover")]
		public bool DisableHover
		{
			get { return this._disableHover; }
			set
			{
				this._disableHover = value;
				this.MarkDirty("DisableHover");
			}
		}
		private bool _isHover;
		/// <summary>
		 /// Gets or sets the isHover property.
		 /// </summary>
		[ClientName("isHover")]
		public bool IsHover
		{
			get { return this._isHover; }
			set
			{
				// IsHover is settable state, independent of DisableHover.
				this._isHover = value;
				this.MarkDirty("IsHover");
			}
		}
		private bool _disabled;
		/// <summary>
		 /// Sets the disabled attribute on the button.
		 /// </summary>
		[ClientName("disabled")]
		public bool Disabled
		{
			get { return this._disabled; }
			set
			{
				// Disabled only stores the flag. Choosing among the Disabled* colors and
				// elevations is left to whatever reads these values.
				this._disabled = value;
				this.MarkDirty("Disabled");
			}
		}
		private bool _disableTransitions;
		/// <summary>
		 /// Controls whether or not transitions are applied to interactions with the button.
		 /// </summary>
		[ClientName("disableTransitions")]
		public bool DisableTransitions
		{
			get { return this._disableTransitions; }
			set
			{
				this._disableTransitions = value;
				this.MarkDirty("DisableTransitions");
			}
		}
		private bool _disablePointer;
		/// <summary>
		/// Controls whether or not the button element is displayed with the pointer cursor.
		/// </summary>
		[ClientName("disablePointer")]
		public bool DisablePointer
		{
			get { return this._disablePointer; }
			set
			{
				this._disablePointer = value;
				this.MarkDirty("DisablePointer");
			}
		}
		private double _contentPaddingLeft;
		/// <summary>
		 /// Determines the left content padding of the button.
		 /// </summary>
		[ClientName("contentPaddingLeft")]
		public double ContentPaddingLeft
		{
			get { return this._contentPaddingLeft; }
			set
			{
				// The four content paddings are independent doubles with no validation or
				// clamping.
				this._contentPaddingLeft = value;
				this.MarkDirty("ContentPaddingLeft");
			}
		}
		private double _contentPaddingTop;
		/// <summary>
		 /// Determines the top content padding of the button.
		 /// </summary>
		[ClientName("contentPaddingTop")]
		public double ContentPaddingTop
		{
			get { return this._contentPaddingTop; }
			set
			{
				this._contentPaddingTop = value;
				this.MarkDirty("ContentPaddingTop");
			}
		}
		private double _contentPaddingRight;
		/// <summary>
		 /// Determines the right content padding of the button.
		 /// </summary>
		[ClientName("contentPaddingRight")]
		public double ContentPaddingRight
		{
			get { return this._contentPaddingRight; }
			set
			{
				this._contentPaddingRight = value;
				this.MarkDirty("ContentPaddingRight");
			}
		}
		private double _contentPaddingBottom;
		/// <summary>
		 /// Determines the bottom content padding of the button.
		 /// </summary>
		[ClientName("contentPaddingBottom")]
		public double ContentPaddingBottom
		{
			get { return this._contentPaddingBottom; }
			set
			{
				this._contentPaddingBottom = value;
				this.MarkDirty("ContentPaddingBottom");
			}
		}
		private string _horizontalContentAlignment;
		/// <summary>
		 /// Determines the horizontal content alignment of the button.
		 /// </summary>
		[ClientName("horizontalContentAlignment")]
		public string HorizontalContentAlignment
		{
			get { return this._horizontalContentAlignment; }
			set
			{
				this._horizontalContentAlignment = value;
				this.MarkDirty("HorizontalContentAlignment");
			}
		}
		private string _verticalContentAlignment;
		/// <summary>
		 /// Determines the vertical content alignment of the button.
		 /// </summary>
		[ClientName("verticalContentAlignment")]
		public string VerticalContentAlignment
		{
			get { return this._verticalContentAlignment; }
			set
			{
				this._verticalContentAlignment = value;
				this.MarkDirty("VerticalContentAlignment");
			}
		}
		private bool _clickTunneling;
		/// <summary>
		 /// Specifies whether click events can trigger parent
		 /// 	click events.
		 /// </summary>
		[ClientName("clickTunneling")]
		public bool ClickTunneling
		{
			get { return this._clickTunneling; }
			set
			{
				// Like the other flags, this defaults to false until set.
				this._clickTunneling = value;
				this.MarkDirty("ClickTunneling");
			}
		}
		private string _clicked;
		/// <summary>
		 /// Sets the JavaScript variable that holds a function that will be called when someone clicks the button.
		 /// </summary>
		[NativeProperty]
		[ClientName("clickedRef")]
		public string ClickedRef
		{
			// The backing field is named _clicked, but the dirty name and client name both use the
			// "Ref" form. Keep the MarkDirty string as "ClickedRef" so it matches the property
			// name.
			get { return this._clicked; }
			set
			{
				// Only the variable name is stored. No function is looked up or called from this
				// class.
				this._clicked = value;
				this.MarkDirty("ClickedRef");
			}
		}
		private string _gotFocus;
		/// <summary>
		 /// Function delegate invoked when the button gets the UI focus.
		 /// </summary>
		[NativeProperty]
		[ClientName("gotFocusRef")]
		public string GotFocusRef
		{
			get { return this._gotFocus; }
			set
			{
				// The backing field _gotFocus drops the "Ref" suffix, but MarkDirty must still
				// receive "GotFocusRef".
				this._gotFocus = value;
				this.MarkDirty("GotFocusRef");
			}
		}
		private string _lostFocus;
		/// <summary>
		 /// Function delegate invoked when the button loses the UI focus.
		 /// </summary>
		[NativeProperty]
		[ClientName("lostFocusRef")]
		public string LostFocusRef
		{
			get { return this._lostFocus; }
			set
			{
				// The backing field _lostFocus drops the "Ref" suffix, but MarkDirty must still
				// receive "LostFocusRef".
				this._lostFocus = value;
				this.MarkDirty("LostFocusRef");
			}
		}
	}
}
