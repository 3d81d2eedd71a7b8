using System;
using System.Linq;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description {
	/// <summary>
	/// Description of a callout layer. It extends AnnotationLayerDescription, and its metadata
	/// starts from the annotation layer's entries.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CalloutLayerDescription : AnnotationLayerDescription {
		#region Declarations
		private string _labelMemberPath;
		private string _xMemberPath;
		private string _yMemberPath;
		private string _keyMemberPath;
		private bool _isCalloutOffsettingEnabled;
		private string _contentMemberPath;
		private string _targetSeriesName;
		private string _targetSeriesRef;
		private string _collisionChannel;
		private string[] _allowedPositions;
		private bool _isAutoCalloutBehaviorEnabled;
		private bool _useInterpolatedValueForAutoCalloutLabels;
		private bool _useSeriesColorForOutline;
		private bool _useValueForAutoCalloutLabels;
		private string _autoCalloutVisibilityMode;
		private double _calloutCornerRadius;
		private bool _isCustomCalloutStyleEnabled;
		private bool _isCustomCalloutRenderStyleEnabled;
		private int _autoCalloutLabelPrecision;
		private string _calloutTextColor;
		private string _calloutBackground;
		private int _calloutInterpolatedValuePrecision;
		private string _calloutOutline;
		private string _calloutLeaderBrush;
		private double _calloutPaddingLeft;
		private double _calloutPaddingTop;
		private double _calloutPaddingRight;
		private double _calloutPaddingBottom;
		private string _calloutCollisionMode;
		private double _calloutPositionPadding;
		private double _calloutStrokeThickness;
		private string _textStyle;
		private string _calloutStyleUpdating;
		private string _calloutRenderStyleUpdating;
		private string _calloutContentUpdating;
		private string _calloutLabelUpdating;
		private string _calloutSeriesSelecting;
		#endregion // Declarations
		/// <summary>
		/// Overrides the base type name. It must match the "CalloutLayer" key used in
		/// CalloutLayerDescriptionMetadata.Register.
		/// </summary>
		public override string Type { get { return "CalloutLayer"; } }

		public CalloutLayerDescription() {
		}

		#region Properties

		/// <summary>
		///  Gets or sets the member path that is used to initialize the callout label if no convert to string method is found.
		/// </summary>
		/// <value>
		/// the label member path.
		/// </value>
		[ClientName("labelMemberPath")]
		public string LabelMemberPath
		{ 
			get{ return _labelMemberPath;}
			set {
				_labelMemberPath = value;
				MarkDirty("LabelMemberPath");
			}
		}

		/// <summary>
		///  Gets or sets the member path which identifies the x-value of a data point in the ItemSource.
		/// </summary>
		/// <value>
		/// the x member path.
		/// </value>
		[ClientName("xMemberPath")]
		public string XMemberPath
		{ 
			get{ return _xMemberPath;}
			set {
				_xMemberPath = value;
				MarkDirty("XMemberPath");
			}
		}

		/// <summary>
		///  Gets or sets the member path which identifies the y-value of a data point in the ItemSource.
		/// </summary>
		/// <value>
		/// the y member path.
		/// </value>
		[ClientName("yMemberPath")]
		public string YMemberPath
		{ 
			get{ return _yMemberPath;}
			set {
				_yMemberPath = value;
				MarkDirty("YMemberPath");
			}
		}

		/// <summary>
		///  Gets or sets the member path which identifies the x-value of a data point in the ItemSource which a callout is about to be added for
		/// and can be used to obtain a different value from the value provided by the XMemberPath.
		/// </summary>
		/// <value>
		/// the key member path.
		/// </value>
		[ClientName("keyMemberPath")]
		public string KeyMemberPath
		{ 
			get{ return _keyMemberPath;}
			set {
				_keyMemberPath = value;
				MarkDirty("KeyMemberPath");
			}
		}

		/// <summary>
		///  Gets or sets whether the callouts should be offset based on the number of series. The offset is between 0 and 6 relative to the DataPlotArea.PlotAreaInsets.
		/// </summary>
		/// <value>
		/// whether the callouts should be offset automatically.
		/// </value>
		[ClientName("isCalloutOffsettingEnabled")]
		public bool IsCalloutOffsettingEnabled
		{ 
			get{ return _isCalloutOffsettingEnabled;}
			set {
				_isCalloutOffsettingEnabled = value;
				MarkDirty("IsCalloutOffsettingEnabled");
			}
		}

		/// <summary>
		///  Gets or sets the member path which can be used to initialize the callout content.
		/// </summary>
		/// <value>
		/// the content member path.
		/// </value>
		[ClientName("contentMemberPath")]
		public string ContentMemberPath
		{ 
			get{ return _contentMemberPath;}
			set {
				_contentMemberPath = value;
				MarkDirty("ContentMemberPath");
			}
		}

		/// <summary>
		///  Gets or sets the name of the Series to be targeted for callout creation.
		/// </summary>
		///  Can pass more than 1 series name separated by semicolons
		///  If none are passed then it defaults to the first visible set of series - Column/Bar series for Category, Financial, Scatter, XYCategory and Bubble series for Scatter.
		///  
		///  This is a little bit different for the Polygon series, which allows having distinct y values (it is non-continuous).
		///  For example, you have 4 Polygon series with y values 50, 100, 200, 400, in this case you will have a callout for each of those values.
		///  If you have 4 Polygon series with y values 20, 200, 150 and 200 then you will have 2 callouts, one for 200 for the first series and one for 200.
		///  In the second case, where you have distinct y values, instead of series name you can pass series index, so for the first series you can call it "0", for the second "1", etc
		/// <value>
		/// the target series name.
		/// </value>
		[ClientName("targetSeriesName")]
		public string TargetSeriesName
		{ 
			get{ return _targetSeriesName;}
			set {
				_targetSeriesName = value;
				MarkDirty("TargetSeriesName");
			}
		}

		/// <summary>
		///  Gets or sets the data location of which series will be used to generate the value callouts.
		/// </summary>
		///  This is preferred over TargetSeriesName, and again works differently for stacked series.
		/// 
		/// For Stacked series it will work as TargetSeriesName, that is it will accept series or sets of series.
		///  For example, provide TargetSeriesRef "indexOfSeries1; indexOfSeries2"
		///  For convenience you may also pass "sets" as indices, so those are the same:
		///  TargetSeriesRef "0,1;4,5"
		///  TargetSeriesRef "sets[0].indices[0];sets[0].indices[1];sets[1].indices[0];sets[1].indices[1]"
		/// 
		///  For distinct value series, such as polygon, we use a special format for specifying the x and y values to use:
		///  TargetSeriesRef "x1,y1;x2,y2,..."
		/// <value>
		/// the target series ref.
		/// </value>
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{ 
			get{ return _targetSeriesRef;}
			set {
				_targetSeriesRef = value;
				MarkDirty("TargetSeriesRef");
			}
		}

		/// <summary>
		///  Gets or sets the channel that should be used on scatter and bubble series.
		/// </summary>
		///  Can be any string, i.e. "scatter1" "bubble4", etc.
		/// <value>
		/// the collision channel.
		/// </value>
		[ClientName("collisionChannel")]
		public string CollisionChannel
		{ 
			get{ return _collisionChannel;}
			set {
				_collisionChannel = value;
				MarkDirty("CollisionChannel");
			}
		}

		/// <summary>
		///  Gets or sets the positions that the callouts can take.
		/// </summary>
		///  For corner callouts use "TopLeft", "TopRight", "BottomLeft", "BottomRight".
		/// 
		///  For centered callouts use "Left", "Right", "Top", "Bottom".
		/// <value>
		/// the allowed positions.
		/// </value>
		[ClientName("allowedPositions")]
		public string[] AllowedPositions
		{ 
			// The getter returns the stored array itself. Changing its elements afterwards does
			// not call MarkDirty.
			get{ return _allowedPositions;}
			set {
				_allowedPositions = value;
				MarkDirty("AllowedPositions");
			}
		}

		/// <summary>
		///  Gets or sets wheter the auto callout behavior has been enabled.
		/// </summary>
		///  The automatic callout behavior works in the following way:
		///  Callouts marked with leader-lines are automatically shown and placed according to the CollisionMode.
		///  Any callout which collides with other automatic callouts is attempted to be automatically moved according to the CollisionMode.
		///  Callouts which have been shown automatically and cannot be automatically moved due to the CollisionMode or run out of available placement positions are automatically hidden.
		///  Callouts which run out of space are hidden and can be shown on-demand or via the auto callout behavior dependent on what the user chose.
		///  A user click on an auto-hidden callout (for example due to collision) toggles the visibility. They appear and disappear on click. These callouts can also be revealed with a selection or hover assuming they're auto-hidden.
		///  Automatic callouts can be interacted with like on-demand and collider callouts.
		///  On-demand callouts stay visible and do not move
		///  Colliders are callouts that are used to detect collisions, thus do not appear automatically before being hidden, but only on demand through selection or hover.
		///  
		///  By default this property is set to false.
		///  Once it is set to true auto callout behavior specific properties are set to true:
		///  1. If UseSeriesColorForOutline is false, it will be set to true
		///  2. If UseValueForAutoCalloutLabels is false, it will be set to true
		///  3. If UseInterpolatedValueForAutoCalloutLabels is false, it will be set to true
		///  4. If AutoCalloutLabelPrecision is 0 it will be set to 2
		/// <value>
		/// the is auto callout behavior enabled.
		/// </value>
		[ClientName("isAutoCalloutBehaviorEnabled")]
		public bool IsAutoCalloutBehaviorEnabled
		{ 
			// This setter only stores the flag and marks it dirty. Turning on the related Use...
			// flags and the precision, as the remarks describe, does not happen in this class.
			get{ return _isAutoCalloutBehaviorEnabled;}
			set {
				_isAutoCalloutBehaviorEnabled = value;
				MarkDirty("IsAutoCalloutBehaviorEnabled");
			}
		}

		/// <summary>
		///  Gets or sets whether auto callout labels should have their value being interpolated from the neighboring series
		/// </summary>
		/// <value>
		/// whether to use interpolated value for auto callout labels.
		/// </value>
		[ClientName("useInterpolatedValueForAutoCalloutLabels")]
		public bool UseInterpolatedValueForAutoCalloutLabels
		{ 
			get{ return _useInterpolatedValueForAutoCalloutLabels;}
			set {
				_useInterpolatedValueForAutoCalloutLabels = value;
				MarkDirty("UseInterpolatedValueForAutoCalloutLabels");
			}
		}

		/// <summary>
		///  Gets or sets whether auto callouts should have the outline brush colored to the associated series
		/// </summary>
		/// <value>
		/// the use series color for outline.
		/// </value>
		[ClientName("useSeriesColorForOutline")]
		public bool UseSeriesColorForOutline
		{ 
			get{ return _useSeriesColorForOutline;}
			set {
				_useSeriesColorForOutline = value;
				MarkDirty("UseSeriesColorForOutline");
			}
		}

		/// <summary>
		///  Gets or sets whether auto callouts should infer their content from their value
		/// </summary>
		/// <value>
		/// the use value for auto callout labels.
		/// </value>
		[ClientName("useValueForAutoCalloutLabels")]
		public bool UseValueForAutoCalloutLabels
		{ 
			get{ return _useValueForAutoCalloutLabels;}
			set {
				_useValueForAutoCalloutLabels = value;
				MarkDirty("UseValueForAutoCalloutLabels");
			}
		}

		/// <summary>
		///  Gets or sets the algorithm to use for automatically handling visibility.
		/// </summary>
		///  Default value is auto which uses unlimited annealing as a visibility algorithm. Setting is to two dedicated lanes will enable separate lanes for auto callout processing.
		/// <value>
		/// the auto callout visibility mode.
		/// </value>
		[ClientName("autoCalloutVisibilityMode")]
		public string AutoCalloutVisibilityMode
		{ 
			// Held as a string. The metadata restricts the names to Auto, Normal and
			// DedicatedLanes.
			get{ return _autoCalloutVisibilityMode;}
			set {
				_autoCalloutVisibilityMode = value;
				MarkDirty("AutoCalloutVisibilityMode");
			}
		}

		/// <summary>
		///  Gets or sets the corner radius of the callout outline shapes
		/// </summary>
		/// <value>
		/// the callout corner radius.
		/// </value>
		[ClientName("calloutCornerRadius")]
		public double CalloutCornerRadius
		{ 
			get{ return _calloutCornerRadius;}
			set {
				_calloutCornerRadius = value;
				MarkDirty("CalloutCornerRadius");
			}
		}

		/// <summary>
		///  Gets or sets whether using custom callout styles is enabled/disabled
		/// </summary>
		/// <value>
		/// the is custom callout style enabled.
		/// </value>
		[ClientName("isCustomCalloutStyleEnabled")]
		public bool IsCustomCalloutStyleEnabled
		{ 
			get{ return _isCustomCalloutStyleEnabled;}
			set {
				_isCustomCalloutStyleEnabled = value;
				MarkDirty("IsCustomCalloutStyleEnabled");
			}
		}

		/// <summary>
		///  Gets or sets whether using custom callout render styles is enabled/disabled
		/// </summary>
		/// <value>
		/// the is custom callout render style enabled.
		/// </value>
		[ClientName("isCustomCalloutRenderStyleEnabled")]
		public bool IsCustomCalloutRenderStyleEnabled
		{ 
			get{ return _isCustomCalloutRenderStyleEnabled;}
			set {
				_isCustomCalloutRenderStyleEnabled = value;
				MarkDirty("IsCustomCalloutRenderStyleEnabled");
			}
		}

		/// <summary>
		///  Gets or sets the precision of auto callout labels
		/// </summary>
		/// <value>
		/// the auto callout label precision.
		/// </value>
		[ClientName("autoCalloutLabelPrecision")]
		public int AutoCalloutLabelPrecision
		{ 
			// Both precision properties are ints defaulting to 0. The remarks read 0 as unset for
			// the auto behavior.
			get{ return _autoCalloutLabelPrecision;}
			set {
				_autoCalloutLabelPrecision = value;
				MarkDirty("AutoCalloutLabelPrecision");
			}
		}

		/// <summary>
		///  Gets or sets the Brush used for coloring the callout text.
		/// </summary>
		/// <value>
		/// the callout text color.
		/// </value>
		[ClientName("calloutTextColor")]
		public string CalloutTextColor
		{ 
			get{ return _calloutTextColor;}
			set {
				_calloutTextColor = value;
				MarkDirty("CalloutTextColor");
			}
		}

		/// <summary>
		///  Gets or sets the Brush used for coloring the callout background.
		/// </summary>
		/// <value>
		/// the callout background.
		/// </value>
		[ClientName("calloutBackground")]
		public string CalloutBackground
		{ 
			get{ return _calloutBackground;}
			set {
				_calloutBackground = value;
				MarkDirty("CalloutBackground");
			}
		}

		/// <summary>
		///  Gets or sets the precision of auto callout labels when using value interpolation
		/// </summary>
		/// <value>
		/// the callout interpolated value precision.
		/// </value>
		[ClientName("calloutInterpolatedValuePrecision")]
		public int CalloutInterpolatedValuePrecision
		{ 
			get{ return _calloutInterpolatedValuePrecision;}
			set {
				_calloutInterpolatedValuePrecision = value;
				MarkDirty("CalloutInterpolatedValuePrecision");
			}
		}

		/// <summary>
		///  Gets or sets the Brush used for coloring the callout outlines.
		/// </summary>
		/// <value>
		/// the callout outline.
		/// </value>
		[ClientName("calloutOutline")]
		public string CalloutOutline
		{ 
			get{ return _calloutOutline;}
			set {
				_calloutOutline = value;
				MarkDirty("CalloutOutline");
			}
		}

		/// <summary>
		///  Gets or sets the Brush used for coloring the callout leader line.
		/// </summary>
		/// <value>
		///the callout leader brush.
		/// </value>
		[ClientName("calloutLeaderBrush")]
		public string CalloutLeaderBrush
		{ 
			get{ return _calloutLeaderBrush;}
			set {
				_calloutLeaderBrush = value;
				MarkDirty("CalloutLeaderBrush");
			}
		}

		/// <summary>
		///  Gets or sets the callout left padding between the text and the outline shape.
		/// </summary>
		///  CalloutLayer.CalloutMode must be set to Outline or Normal for this property to have effect.
		/// <value>
		/// the callout padding left.
		/// </value>
		[ClientName("calloutPaddingLeft")]
		public double CalloutPaddingLeft
		{ 
			get{ return _calloutPaddingLeft;}
			set {
				_calloutPaddingLeft = value;
				MarkDirty("CalloutPaddingLeft");
			}
		}

		/// <summary>
		///  Gets or sets the callout top padding between the text and the outline shape.
		/// </summary>
		///  CalloutLayer.CalloutMode must be set to Outline or Normal for this property to have effect.
		/// <value>
		/// the callout padding top.
		/// </value>
		[ClientName("calloutPaddingTop")]
		public double CalloutPaddingTop
		{ 
			get{ return _calloutPaddingTop;}
			set {
				_calloutPaddingTop = value;
				MarkDirty("CalloutPaddingTop");
			}
		}

		/// <summary>
		///  Gets or sets the callout right padding between the text and the outline shape.
		/// </summary>
		///  CalloutLayer.CalloutMode must be set to Outline or Normal for this property to have effect.
		/// <value>
		/// the callout padding right.
		/// </value>
		[ClientName("calloutPaddingRight")]
		public double CalloutPaddingRight
		{ 
			get{ return _calloutPaddingRight;}
			set {
				_calloutPaddingRight = value;
				MarkDirty("CalloutPaddingRight");
			}
		}

		/// <summary>
		///  Gets or sets the callout bottom padding between the text and the outline shape.
		/// </summary>
		///  CalloutLayer.CalloutMode must be set to Outline or Normal for this property to have effect.
		/// <value>
		/// the callout padding bottom.
		/// </value>
		[ClientName("calloutPaddingBottom")]
		public double CalloutPaddingBottom
		{ 
			get{ return _calloutPaddingBottom;}
			set {
				_calloutPaddingBottom = value;
				MarkDirty("CalloutPaddingBottom");
			}
		}

		/// <summary>
		///  Gets or sets the algorithm that should be used to handle callout collisions when calloutLayer.IsCollisionDetectionEnabled is true.
		/// </summary>
		///  Default value is greedy. Possible values are "greedy", "greedyCenterOfMass", "simulatedAnnealing".
		/// <value>
		/// the callout collision mode.
		/// </value>
		[ClientName("calloutCollisionMode")]
		public string CalloutCollisionMode
		{ 
			// Held as a string. The metadata accepts Auto, SimulatedAnnealing, Greedy and
			// GreedyCenterOfMass. Auto is in that list, although the remarks give greedy as the
			// default.
			get{ return _calloutCollisionMode;}
			set {
				_calloutCollisionMode = value;
				MarkDirty("CalloutCollisionMode");
			}
		}

		/// <summary>
		///  Gets or sets the distance away from the DataPlotArea.PlotAreaInsets that the callouts can be positioned.
		/// </summary>
		///  A callout will be shown and positioned according to collision detection. However in some cases like the prim_funnels where there is some expected free space there are no free positions because default padding is 0.
		///  This property allows the user to set callout position padding above 0.
		/// <value>
		/// the callout position padding.
		/// </value>
		[ClientName("calloutPositionPadding")]
		public double CalloutPositionPadding
		{ 
			get{ return _calloutPositionPadding;}
			set {
				_calloutPositionPadding = value;
				MarkDirty("CalloutPositionPadding");
			}
		}

		/// <summary>
		///  Gets or sets the stroke thickness of the callout leader lines and outlines.
		/// </summary>
		/// <value>
		/// the callout stroke thickness.
		/// </value>
		[ClientName("calloutStrokeThickness")]
		public double CalloutStrokeThickness
		{ 
			get{ return _calloutStrokeThickness;}
			set {
				_calloutStrokeThickness = value;
				MarkDirty("CalloutStrokeThickness");
			}
		}

		/// <summary>
		///  Gets or sets the TextStyle to use for all callouts.
		/// </summary>
		///  The string representation can be obtained using the static converter:
		///  Infragistics.TypeDescriptor.GetConverter(typeof(LabelStyle)).ConvertToInvariantString(this.Style); 
		/// <value>
		/// the text style.
		/// </value>
		[ClientName("textStyle")]
		public string TextStyle
		{ 
			get{ return _textStyle;}
			set {
				_textStyle = value;
				MarkDirty("TextStyle");
			}
		}

		/// <summary>
		///  A function for updating the style of callouts.
		/// </summary>
		/// <value>
		/// Reference to a function for updating the style of callouts.
		/// </value>
		[ClientName("calloutStyleUpdatingRef")]
		[NativeProperty()]
		public string CalloutStyleUpdatingRef
		{ 
			// The backing field is named without the Ref suffix, but the dirty key is
			// "CalloutStyleUpdatingRef" so that it matches the metadata key. The same holds for
			// the four event reference properties that follow.
			get{ return _calloutStyleUpdating;}
			set {
				_calloutStyleUpdating = value;
				MarkDirty("CalloutStyleUpdatingRef");
			}
		}

		/// <summary>
		///  A function for updating the render style of callouts.
		/// </summary>
		/// <value>
		/// Reference to a function for updating the render style of callouts.
		/// </value>
		[ClientName("calloutRenderStyleUpdatingRef")]
		[NativeProperty()]
		public string CalloutRenderStyleUpdatingRef
		{ 
			get{ return _calloutRenderStyleUpdating;}
			set {
				_calloutRenderStyleUpdating = value;
				MarkDirty("CalloutRenderStyleUpdatingRef");
			}
		}

		/// <summary>
		///  A function for updating the content of callouts.
		/// </summary>
		/// <value>
		/// Reference to a function for updating the content of callouts.
		/// </value>
		[ClientName("calloutContentUpdatingRef")]
		[NativeProperty()]
		public string CalloutContentUpdatingRef
		{ 
			get{ return _calloutContentUpdating;}
			set {
				_calloutContentUpdating = value;
				MarkDirty("CalloutContentUpdatingRef");
			}
		}

		/// <summary>
		///  A function for updating the label of callouts.
		/// </summary>
		/// <value>
		/// Reference to a function for updating the label of callouts.
		/// </value>
		[ClientName("calloutLabelUpdatingRef")]
		[NativeProperty()]
		public string CalloutLabelUpdatingRef
		{ 
			get{ return _calloutLabelUpdating;}
			set {
				_calloutLabelUpdating = value;
				MarkDirty("CalloutLabelUpdatingRef");
			}
		}

		/// <summary>
		///  A function for receiving callout value when a callout is selected.
		/// </summary>
		/// <value>
		/// Reference to a function for receiving callout values.
		/// </value>
		[ClientName("calloutSeriesSelectingRef")]
		[NativeProperty()]
		public string CalloutSeriesSelectingRef
		{ 
			get{ return _calloutSeriesSelecting;}
			set {
				_calloutSeriesSelecting = value;
				MarkDirty("CalloutSeriesSelectingRef");
			}
		}
		#endregion // Properties
	}
}
