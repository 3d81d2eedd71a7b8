/*
 * Holds style values for a treemap node as a Description: colors, label text, margins around
 * header and body labels, header height, label alignment, fill, outline and stroke thickness. Each
 * setter stores its value and then calls MarkDirty with the property name, which matches the key
 * that TreemapNodeStyleDescriptionMetadata writes for it. TreemapNodeStyleMappingDescription
 * derives from this type and overrides Type, so mappings carry these same properties.
 */
using System;


namespace Infragistics.Win.Description
{
	#region TreemapNodeStyleDescription

	[Infragistics.Portable.Runtime.DontHide()]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class TreemapNodeStyleDescription : Description
	{
		#region Members

		/// <summary>
		/// Colors are kept as strings, and the metadata tags each of them as Brush.
		/// </summary>
		private string _headerHoverBackground;
		private string _headerBackground;
		private string _headerTextColor;
		/// <summary>
		/// Label is the only plain text property; the metadata tags it as String.
		/// </summary>
		private string _label;
		private string _textColor;
		private string _headerHoverTextColor;
		/// <summary>
		/// Margins read 0 until set, and no range check is made, so negative values are stored as
		/// given.
		/// </summary>
		private double _headerLabelLeftMargin;
		private double _headerLabelTopMargin;
		private double _headerLabelRightMargin;
		private double _headerLabelBottomMargin;
		private double _labelLeftMargin;
		private double _labelTopMargin;
		private double _labelRightMargin;
		private double _labelBottomMargin;
		/// <summary>
		/// HeaderHeight is a plain double with no lower bound enforced here.
		/// </summary>
		private double _headerHeight;
		/// <summary>
		/// Alignments are free strings. The metadata lists Left, Center, Right, Stretch and Top,
		/// Center, Bottom, Stretch as their names, but the setters do not check values against
		/// those lists.
		/// </summary>
		private string _labelHorizontalAlignment;
		private string _labelVerticalAlignment;
		/// <summary>
		/// Fill, like the colors above, is a string that the metadata tags as Brush.
		/// </summary>
		private string _fill;
		private string _outline;
		private double _strokeThickness;
		#endregion // Members

		#region Construction
		#endregion

		#region Override Methods

		#region Type


        /// <summary>
        /// Virtual so that TreemapNodeStyleMappingDescription can override it; the returned name is
        /// the key under which TreemapNodeStyleDescriptionMetadata registers this type's
        /// constructor.
        /// </summary>
        public virtual string Type
		{
			get
			{
				return "TreemapNodeStyle";
			}
		}
		#region HeaderHoverBackground

        /// <summary>
        /// Client names repeat the property name with a lowercase first letter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientName("headerHoverBackground")]
        public string HeaderHoverBackground
		{
			get
			{
				return this._headerHoverBackground;
			}
            set
            {
                this._headerHoverBackground = value;
                // Reports after the store whether or not the value changed; the string equals both
                // the property name and its metadata key.
                MarkDirty("HeaderHoverBackground");
            }
		}

		#endregion // HeaderHoverBackground
		#region HeaderBackground

        [Infragistics.Portable.Runtime.ClientName("headerBackground")]
        public string HeaderBackground
		{
			get
			{
				return this._headerBackground;
			}
            set
            {
                this._headerBackground = value;
                MarkDirty("HeaderBackground");
            }
		}

		#endregion // HeaderBackground
		#region HeaderTextColor

        [Infragistics.Portable.Runtime.ClientName("headerTextColor")]
        public string HeaderTextColor
		{
			get
			{
				return this._headerTextColor;
			}
            set
            {
                this._headerTextColor = value;
                // Header and body text colors are separate properties and report separate names.
                MarkDirty("HeaderTextColor");
            }
		}

		#endregion // HeaderTextColor
		#region Label

        [Infragistics.Portable.Runtime.ClientName("label")]
        public string Label
		{
			get
			{
				return this._label;
			}
            set
            {
                this._label = value;
                MarkDirty("Label");
            }
		}

		#endregion // Label
		#region TextColor

        [Infragistics.Portable.Runtime.ClientName("textColor")]
        public string TextColor
		{
			get
			{
				return this._textColor;
			}
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
		}

		#endregion // TextColor
		#region HeaderHoverTextColor

        [Infragistics.Portable.Runtime.ClientName("headerHoverTextColor")]
        public string HeaderHoverTextColor
		{
			get
			{
				return this._headerHoverTextColor;
			}
            set
            {
                this._headerHoverTextColor = value;
                // There is no dark variant here, while the treemap-level metadata also lists
                // HeaderHoverDarkTextColor and DarkTextColor.
                MarkDirty("HeaderHoverTextColor");
            }
		}

		#endregion // HeaderHoverTextColor
		#region HeaderLabelLeftMargin

        [Infragistics.Portable.Runtime.ClientName("headerLabelLeftMargin")]
        public double HeaderLabelLeftMargin
		{
			get
			{
				return this._headerLabelLeftMargin;
			}
            set
            {
                this._headerLabelLeftMargin = value;
                // The four header label margins are set and reported one at a time, so setting all
                // four reports four names.
                MarkDirty("HeaderLabelLeftMargin");
            }
		}

		#endregion // HeaderLabelLeftMargin
		#region HeaderLabelTopMargin

        [Infragistics.Portable.Runtime.ClientName("headerLabelTopMargin")]
        public double HeaderLabelTopMargin
		{
			get
			{
				return this._headerLabelTopMargin;
			}
            set
            {
                this._headerLabelTopMargin = value;
                MarkDirty("HeaderLabelTopMargin");
            }
		}

		#endregion // HeaderLabelTopMargin
		#region HeaderLabelRightMargin

        [Infragistics.Portable.Runtime.ClientName("headerLabelRightMargin")]
        public double HeaderLabelRightMargin
		{
			get
			{
				return this._headerLabelRightMargin;
			}
            set
            {
                this._headerLabelRightMargin = value;
                MarkDirty("HeaderLabelRightMargin");
            }
		}

		#endregion // HeaderLabelRightMargin
		#region HeaderLabelBottomMargin

        [Infragistics.Portable.Runtime.ClientName("headerLabelBottomMargin")]
        public double HeaderLabelBottomMargin
		{
			get
			{
				return this._headerLabelBottomMargin;
			}
            set
            {
                this._headerLabelBottomMargin = value;
                MarkDirty("HeaderLabelBottomMargin");
            }
		}

		#endregion // HeaderLabelBottomMargin
		#region LabelLeftMargin

        [Infragistics.Portable.Runtime.ClientName("labelLeftMargin")]
        public double LabelLeftMargin
		{
			get
			{
				return this._labelLeftMargin;
			}
            set
            {
                this._labelLeftMargin = value;
                MarkDirty("LabelLeftMargin");
            }
		}

		#endregion // LabelLeftMargin
		#region LabelTopMargin

        [Infragistics.Portable.Runtime.ClientName("labelTopMargin")]
        public double LabelTopMargin
		{
			get
			{
				return this._labelTopMargin;
			}
            set
            {
                this._labelTopMargin = value;
                MarkDirty("LabelTopMargin");
            }
		}

		#endregion // LabelTopMargin
		#region LabelRightMargin

        [Infragistics.Portable.Runtime.ClientName("labelRightMargin")]
        public double LabelRightMargin
		{
			get
			{
				return this._labelRightMargin;
			}
            set
            {
                this._labelRightMargin = value;
                MarkDirty("LabelRightMargin");
            }
		}

		#endregion // LabelRightMargin
		#region LabelBottomMargin

        [Infragistics.Portable.Runtime.ClientName("labelBottomMargin")]
        public double LabelBottomMargin
		{
			get
			{
				return this._labelBottomMargin;
			}
            set
            {
                this._labelBottomMargin = value;
                MarkDirty("LabelBottomMargin");
            }
		}

		#endregion // LabelBottomMargin
		#region HeaderHeight

        [Infragistics.Portable.Runtime.ClientName("headerHeight")]
        public double HeaderHeight
		{
			get
			{
				return this._headerHeight;
			}
            set
            {
                this._headerHeight = value;
                // A value of 0, the default, is stored like any other; nothing here treats it as
                // unset.
                MarkDirty("HeaderHeight");
            }
		}

		#endregion // HeaderHeight
		#region LabelHorizontalAlignment

        [Infragistics.Portable.Runtime.ClientName("labelHorizontalAlignment")]
        public string LabelHorizontalAlignment
		{
			get
			{
				return this._labelHorizontalAlignment;
			}
            set
            {
                this._labelHorizontalAlignment = value;
                // Any string is accepted, including null or a name outside the metadata list.
                MarkDirty("LabelHorizontalAlignment");
            }
		}

		#endregion // LabelHorizontalAlignment
		#region LabelVerticalAlignment

        [Infragistics.Portable.Runtime.ClientName("labelVerticalAlignment")]
        public string LabelVerticalAlignment
		{
			get
			{
				return this._labelVerticalAlignment;
			}
            set
            {
                this._labelVerticalAlignment = value;
                MarkDirty("LabelVerticalAlignment");
            }
		}

		#endregion // LabelVerticalAlignment
		#region Fill

        [Infragistics.Portable.Runtime.ClientName("fill")]
        public string Fill
		{
			get
			{
				return this._fill;
			}
            set
            {
                this._fill = value;
                // TreemapDescriptionMetadata has no Fill key and lists FillBrushes instead; here
                // Fill is a single string.
                MarkDirty("Fill");
            }
		}

		#endregion // Fill
		#region Outline

        [Infragistics.Portable.Runtime.ClientName("outline")]
        public string Outline
		{
			get
			{
				return this._outline;
			}
            set
            {
                this._outline = value;
                // Outline and Fill are independent strings, and setting one reports only its own
                // name.
                MarkDirty("Outline");
            }
		}

		#endregion // Outline
		#region StrokeThickness

        [Infragistics.Portable.Runtime.ClientName("strokeThickness")]
        public double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
            set
            {
                this._strokeThickness = value;
                // StrokeThickness is stored and reported with no check against negative or NaN
                // values.
                MarkDirty("StrokeThickness");
            }
		}

		#endregion // StrokeThickness

		#endregion // Type

		#region Convert

		#endregion // Convert

		#endregion // Override Methods

	}
	#endregion // TreemapNodeStyleDescription
}
