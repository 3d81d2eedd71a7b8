using System;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description {
	/// <summary>
	/// Plain description of a callout annotation. Every setter stores the value and then records
	/// the property name through MarkDirty, so only assigned properties count as changed. Assigning
	/// the same value again still marks it.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CalloutAnnotationDescription : Description {
		#region Declarations
		private string _xValueRef;
		private string _yValueRef;
		private string _text;
		private string _keyRef;
		private string _contentRef;
		private SeriesDescription _series;
		private string _formatLabelRef;
		private string _textColor;
		private string _background;
		private string _outline;
		private string _leaderBrush;
		private double _strokeThickness;
		private double _backgroundPaddingLeft;
		private double _backgroundPaddingTop;
		private double _backgroundPaddingRight;
		private double _backgroundPaddingBottom;
		private double _backgroundCornerRadius;
		#endregion // Declarations
		/// <summary>
		/// The type name must match the key used in CalloutAnnotationDescriptionMetadata.Register,
		/// or the registered constructor and metadata will not line up with this description.
		/// </summary>
		public virtual string Type { get { return "CalloutAnnotation"; } }

		/// <summary>
		/// A parameterless constructor is needed because the metadata registers a factory lambda
		/// that calls it.
		/// </summary>
		public CalloutAnnotationDescription() {
		}

		#region Properties

		/// <summary>
		///  Gets or sets the name of the x value binding.
		/// </summary>
		/// <value>
		/// the name of the x value binding.
		/// </value>
		[ClientName("xValueRef")]
		public string XValueRef
		{ 
			// The getters only read the backing field and never touch the dirty state.
			get{ return _xValueRef;}
			set {
				// The field is assigned before MarkDirty is called, so anything that reacts to the
				// dirty mark already sees the new value.
				_xValueRef = value;
				MarkDirty("XValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the y value binding.
		/// </summary>
		/// <value>
		/// the y value binding.
		/// </value>
		[ClientName("yValueRef")]
		public string YValueRef
		{ 
			get{ return _yValueRef;}
			set {
				_yValueRef = value;
				MarkDirty("YValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the index of the column, used as callout identifier.
		/// </summary>
		/// <value>
		/// the index of the column, used as callout identifier.
		/// </value>
		[ClientName("text")]
		public string Text
		{ 
			get{ return _text;}
			set {
				_text = value;
				MarkDirty("Text");
			}
		}

		/// <summary>
		///  Gets or sets key binding the key label of the OHLC column, that will be used as the id of its callout.
		/// </summary>
		/// <value>
		/// key binding the key label of the OHLC column, that will be used as the id of its callout.
		/// </value>
		[ClientName("keyRef")]
		public string KeyRef
		{ 
			get{ return _keyRef;}
			set {
				_keyRef = value;
				MarkDirty("KeyRef");
			}
		}

		/// <summary>
		///  Gets or sets the content binding.
		/// </summary>
		/// <value>
		/// the content binding.
		/// </value>
		[ClientName("contentRef")]
		public string ContentRef
		{ 
			get{ return _contentRef;}
			set {
				_contentRef = value;
				MarkDirty("ContentRef");
			}
		}

		/// <summary>
		///  Gets or sets the series to which the annotation is attached. Should not be null if the position is none.
		/// </summary>
		/// <value>
		/// the series.
		/// </value>
		[ClientName("series")]
		public SeriesDescription Series
		{ 
			get{ return _series;}
			set {
				// The series is held as a nested description, not as a name. That is why the
				// metadata registers SeriesDescriptionMetadata alongside this type.
				_series = value;
				MarkDirty("Series");
			}
		}

		/// <summary>
		///  Gets or sets formatLabelRef
		/// </summary>
		/// <value>
		/// the format label ref.
		/// </value>
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{ 
			get{ return _formatLabelRef;}
			set {
				_formatLabelRef = value;
				MarkDirty("FormatLabelRef");
			}
		}

		/// <summary>
		///  Gets or sets the brush that should be used to color the text.
		/// </summary>
		/// <value>
		/// the text color.
		/// </value>
		[ClientName("textColor")]
		public string TextColor
		{ 
			get{ return _textColor;}
			set {
				_textColor = value;
				MarkDirty("TextColor");
			}
		}

		/// <summary>
		///  Gets or sets the brush that should be used to color the background.
		/// </summary>
		/// <value>
		/// the background.
		/// </value>
		[ClientName("background")]
		public string Background
		{ 
			get{ return _background;}
			set {
				_background = value;
				MarkDirty("Background");
			}
		}

		/// <summary>
		///  Gets or sets the brush that should be used to color the outline.
		/// </summary>
		///  Set it to null to disables the outline stroke.
		///  Only valid if the position is not None.
		/// <value>
		/// the outline.
		/// </value>
		[ClientName("outline")]
		public string Outline
		{ 
			get{ return _outline;}
			set {
				_outline = value;
				MarkDirty("Outline");
			}
		}

		/// <summary>
		///  Gets or sets the brush that will be used by the leader line.
		/// </summary>
		/// <value>
		///the leader brush.
		/// </value>
		[ClientName("leaderBrush")]
		public string LeaderBrush
		{ 
			get{ return _leaderBrush;}
			set {
				_leaderBrush = value;
				MarkDirty("LeaderBrush");
			}
		}

		/// <summary>
		///  Gets or sets the stroke thickness of the outline.
		/// </summary>
		/// <value>
		/// the stroke thickness.
		/// </value>
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{ 
			// The double properties default to 0 until set. A property left at 0 is still not
			// dirty, so it can be told apart from an explicit 0 that was assigned.
			get{ return _strokeThickness;}
			set {
				_strokeThickness = value;
				MarkDirty("StrokeThickness");
			}
		}

		/// <summary>
		///  Gets or sets the left padding between the text and the outline shape.
		/// </summary>
		/// <value>
		/// the background padding left.
		/// </value>
		[ClientName("backgroundPaddingLeft")]
		public double BackgroundPaddingLeft
		{ 
			get{ return _backgroundPaddingLeft;}
			set {
				_backgroundPaddingLeft = value;
				MarkDirty("BackgroundPaddingLeft");
			}
		}

		/// <summary>
		///  Gets or sets the top padding between the text and the outline shape.
		/// </summary>
		/// <value>
		/// the background padding top.
		/// </value>
		[ClientName("backgroundPaddingTop")]
		public double BackgroundPaddingTop
		{ 
			get{ return _backgroundPaddingTop;}
			set {
				_backgroundPaddingTop = value;
				MarkDirty("BackgroundPaddingTop");
			}
		}

		/// <summary>
		///  Gets or sets the right padding between the text and the outline shape.
		/// </summary>
		/// <value>
		/// the background padding right.
		/// </value>
		[ClientName("backgroundPaddingRight")]
		public double BackgroundPaddingRight
		{ 
			get{ return _backgroundPaddingRight;}
			set {
				_backgroundPaddingRight = value;
				MarkDirty("BackgroundPaddingRight");
			}
		}

		/// <summary>
		///  Gets or sets the bottom padding between the text and the outline shape.
		/// </summary>
		/// <value>
		/// the background padding bottom.
		/// </value>
		[ClientName("backgroundPaddingBottom")]
		public double BackgroundPaddingBottom
		{ 
			get{ return _backgroundPaddingBottom;}
			set {
				_backgroundPaddingBottom = value;
				MarkDirty("BackgroundPaddingBottom");
			}
		}

		/// <summary>
		///  Gets or sets the corner radius of the background.
		/// </summary>
		/// <value>
		/// the background corner radius.
		/// </value>
		[ClientName("backgroundCornerRadius")]
		public double BackgroundCornerRadius
		{ 
			get{ return _backgroundCornerRadius;}
			set {
				_backgroundCornerRadius = value;
				MarkDirty("BackgroundCornerRadius");
			}
		}
		#endregion // Properties
	}
}
