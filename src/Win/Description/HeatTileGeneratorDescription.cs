using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Controls;


namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.DataVisualization.HeatTileGenerator on client-side.</summary>
	[DontHide]
	[DontObfuscate]
	public class HeatTileGeneratorDescription : TileGeneratorDescription
	{
		/// <summary>
		/// The coordinate and value arrays are kept as separate parallel arrays. Each one is sent
		/// only after it has been assigned and marked dirty.
		/// </summary>
		private double[] _yValues;
		private double[] _xValues;
		private double[] _values;
		private string _minimumColor;
		private string _maximumColor;
		/// <summary>
		/// The scale colors and their offsets are paired by index, so both arrays should be given
		/// the same length.
		/// </summary>
		private string[] _scaleColors;
		private double[] _scaleColorOffsets;
		/// <summary>
		/// These numeric fields keep the C# default of zero until set, and a field that is never
		/// set is not marked dirty.
		/// </summary>
		private double _blurRadius;
		private double _maxBlurRadius;
		private bool _useBlurRadiusAdjustedForZoom;
		private bool _useGlobalMinMax;
		private bool _useGlobalMinMaxAdjustedForZoom;
		private double _minimumValue;
		private double _maximumValue;
		private double _logarithmBase;
		private bool _useLogarithmicScale;
		private bool _useWebWorkers;
		private string _webWorkerScriptPath;
		private string _webWorkerInstanceRef;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public override string Type
		{
			get
			{
				return "HeatTileGenerator";
			}
		}
		/// <summary>Constructor</summary>
		public HeatTileGeneratorDescription()
		{
		}

		
		
		/// <summary>An array of pixel Y coordinates in the client area where the intensity heat maps should be drawn.</summary>
		
		[ClientName("yValues")]
		public double[] YValues
		{
			get
			{
				return _yValues;
			}
			set
			{
				_yValues = value;
				
				MarkDirty("YValues");
				
			}
		}
		/// <summary>An array of pixel X coordinates in the client area where the intensity heat maps should be drawn.</summary>
		
		[ClientName("xValues")]
		public double[] XValues
		{
			get
			{
				return _xValues;
			}
			set
			{
				_xValues = value;
				
				MarkDirty("XValues");
				
			}
		}
		/// <summary>A one dimensional array of individual values in the intensity map data series</summary>
		
		[ClientName("values")]
		public double[] Values
		{
			get
			{
				return _values;
			}
			set
			{
				_values = value;
				
				MarkDirty("Values");
				
			}
		}
		/// <summary>The color of the minimum value in the dimension interpolation</summary>
		
		[ClientName("minimumColor")]
		public string MinimumColor
		{
			get
			{
				return _minimumColor;
			}
			set
			{
				_minimumColor = value;
				
				MarkDirty("MinimumColor");
				
			}
		}
		/// <summary>The color of the maximum value in the dimension interpolation</summary>
		
		[ClientName("maximumColor")]
		public string MaximumColor
		{
			get
			{
				return _maximumColor;
			}
			set
			{
				_maximumColor = value;
				
				MarkDirty("MaximumColor");
				
			}
		}
		/// <summary>An array of hex colors that can be used to interpolate values for all the dimension values</summary>
		
		[ClientName("scaleColors")]
		public string[] ScaleColors
		{
			get
			{
				return _scaleColors;
			}
			set
			{
				_scaleColors = value;
				
				MarkDirty("ScaleColors");
				
			}
		}
		/// <summary>An array of values between 0 and 1 that relate to offsets in relation to the ScaleColors property. For each color offset there must be a corresponding color at the same index in the ScaleColors array.</summary>
		
		[ClientName("scaleColorOffsets")]
		public double[] ScaleColorOffsets
		{
			get
			{
				return _scaleColorOffsets;
			}
			// The array is stored as the given reference and not copied. Changing its elements
			// later does not call MarkDirty.
			set
			{
				_scaleColorOffsets = value;
				
				MarkDirty("ScaleColorOffsets");
				
			}
		}
		/// <summary>The blur radius of the pixels around the data at their higher intensities (closer to the center of the data).</summary>
		
		[ClientName("blurRadius")]
		public double BlurRadius
		{
			get
			{
				return _blurRadius;
			}
			set
			{
				_blurRadius = value;
				
				MarkDirty("BlurRadius");
				
			}
		}
		/// <summary>The maximum allowed blur radius</summary>
		
		[ClientName("maxBlurRadius")]
		public double MaxBlurRadius
		{
			get
			{
				return _maxBlurRadius;
			}
			set
			{
				_maxBlurRadius = value;
				
				MarkDirty("MaxBlurRadius");
				
			}
		}
		/// <summary>Whether the blur radius should be adjusted for on any axis when the viewport is zoomed in so that the zoomed in heat map fits better visually and smoothly with the larger resolution information.</summary>
		
		[ClientName("useBlurRadiusAdjustedForZoom")]
		public bool UseBlurRadiusAdjustedForZoom
		{
			get
			{
				return _useBlurRadiusAdjustedForZoom;
			}
			set
			{
				_useBlurRadiusAdjustedForZoom = value;
				
				MarkDirty("UseBlurRadiusAdjustedForZoom");
				
			}
		}
		/// <summary>Determines whether use the global map minimum and maximum for the visible viewport only.</summary>
		
		[ClientName("useGlobalMinMax")]
		public bool UseGlobalMinMax
		{
			get
			{
				return _useGlobalMinMax;
			}
			set
			{
				_useGlobalMinMax = value;
				
				MarkDirty("UseGlobalMinMax");
				
			}
		}
		/// <summary>Determines whether use the global map minimum and maximum for the visible viewport only.</summary>
		
		[ClientName("useGlobalMinMaxAdjustedForZoom")]
		public bool UseGlobalMinMaxAdjustedForZoom
		{
			get
			{
				return _useGlobalMinMaxAdjustedForZoom;
			}
			set
			{
				_useGlobalMinMaxAdjustedForZoom = value;
				
				MarkDirty("UseGlobalMinMaxAdjustedForZoom");
				
			}
		}
		/// <summary>Determines the value within the list of numbers that should be considered the minimum</summary>
		
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				
				MarkDirty("MinimumValue");
				
			}
		}
		/// <summary>Determines the value within the list of numbers that should be considered the maximum</summary>
		
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				
				MarkDirty("MaximumValue");
				
			}
		}
		/// <summary>The logarithm base for scaling values logarithmically between the minimum and maximum values of a given heatmap.</summary>
		
		[ClientName("logarithmBase")]
		public double LogarithmBase
		{
			get
			{
				return _logarithmBase;
			}
			set
			{
				_logarithmBase = value;
				
				MarkDirty("LogarithmBase");
				
			}
		}
		/// <summary>Whether we choose to use a logarithmic scale for progressing color interpolation.</summary>
		
		[ClientName("useLogarithmicScale")]
		public bool UseLogarithmicScale
		{
			get
			{
				return _useLogarithmicScale;
			}
			set
			{
				_useLogarithmicScale = value;
				
				MarkDirty("UseLogarithmicScale");
				
			}
		}
		/// <summary>Indicates whether the generator should use web workers for executing the the processing. If web workers are not supported by the browser we fallback to inline processing.</summary>
		
		[ClientName("useWebWorkers")]
		public bool UseWebWorkers
		{
			get
			{
				return _useWebWorkers;
			}
			set
			{
				_useWebWorkers = value;
				
				MarkDirty("UseWebWorkers");
				
			}
		}
		/// <summary>The URL for the default js script in wich the web workers get initialized if not using a custom worker script.</summary>
		
		[ClientName("webWorkerScriptPath")]
		public string WebWorkerScriptPath
		{
			get
			{
				return _webWorkerScriptPath;
			}
			set
			{
				_webWorkerScriptPath = value;
				
				MarkDirty("WebWorkerScriptPath");
				
			}
		}
		/// <summary>An optional user managed web worker instance that can be configured with a custom worker script.</summary>
		
		[ClientName("webWorkerInstanceRef")]
		
		public string WebWorkerInstanceRef
		{
			get
			{
				return _webWorkerInstanceRef;
			}
			set
			{
				_webWorkerInstanceRef = value;
				
				MarkDirty("WebWorkerInstanceRef");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.DataVisualization.HeatTileGenerator type in client-side.</summary>
	public class HeatTileGeneratorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>Ensures that static _metadata field is not null.</summary>
		/// <param name="context">Provides information about context.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);

			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["YValues"] = "Array:double";
			metadata["XValues"] = "Array:double";
			metadata["Values"] = "Array:double";
			// Single colors are sent as strings, with the type given simply as Color.
			metadata["MinimumColor"] = "Color";
			metadata["MaximumColor"] = "Color";
			metadata["ScaleColors"] = "Array:string:Color";
			metadata["ScaleColorOffsets"] = "Array:double";
			metadata["BlurRadius"] = "Number:double";
			metadata["MaxBlurRadius"] = "Number:double";
			metadata["UseBlurRadiusAdjustedForZoom"] = "Boolean";
			metadata["UseGlobalMinMax"] = "Boolean";
			metadata["UseGlobalMinMaxAdjustedForZoom"] = "Boolean";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["LogarithmBase"] = "Number:double";
			metadata["UseLogarithmicScale"] = "Boolean";
			metadata["UseWebWorkers"] = "Boolean";
			metadata["WebWorkerScriptPath"] = "String";
			// The worker instance is sent as a data reference, not a value, like the item
			// reference in the grid row edit events.
			metadata["WebWorkerInstanceRef"] = "(w:WebWorkerInstance,wf:WebWorkerInstance)DataRef";
		}

		/// <summary>Registers Infragistics.DataVisualization.HeatTileGenerator type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The constructor and metadata are registered under the same name as the Type getter.
			context.RegisterDescriptionConstructor("HeatTileGenerator", () => new HeatTileGeneratorDescription());
			context.Register("HeatTileGenerator", _metadata);
		}
	}



	/// <summary>Provides method to register grid along with its metadata</summary>
	[DontObfuscate]
	public class HeatTileGeneratorDescriptionModule
	{
		/// <summary>Registers description along with its metadata.</summary>
		/// <param name="context">Provides meta data context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The module only forwards to the metadata class, so callers need a single entry point
			// per type.
			HeatTileGeneratorDescriptionMetadata.Register(context);
		}
	}


}
