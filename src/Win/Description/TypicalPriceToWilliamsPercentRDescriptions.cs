using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region TypicalPriceIndicatorDescriptionMetadata

	/// <summary>
	/// <see cref="TypicalPriceIndicatorDescription"/> metadata
	/// </summary>
	
	public class TypicalPriceIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The shared dictionary is built once per process and reused for every context; each
			// context then only records whether it has already seen this exact instance.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already holds this dictionary instance returns early, so registering
			// the same type twice does not mark it again.
			if (context.HasMetadata(TypicalPriceIndicatorDescriptionMetadata._metadata))
				return;

			context.MarkSeen(TypicalPriceIndicatorDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This type adds no properties of its own, so its metadata is exactly the
			// strategy-based indicator entries.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
        
        /// <summary>
        /// Registers the <see cref="TypicalPriceIndicatorDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Metadata must be ensured first, because the Register call below passes the static
			// dictionary, which is still null until EnsureMetadata builds it.
			EnsureMetadata(context);

			// The factory key must match the Type string returned by the description, or a
			// described configuration cannot be rebuilt into this class.
			context.RegisterDescriptionConstructor("TypicalPriceIndicator", () => new TypicalPriceIndicatorDescription());
			context.Register("TypicalPriceIndicator", TypicalPriceIndicatorDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region TypicalPriceIndicatorDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class TypicalPriceIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			TypicalPriceIndicatorDescriptionMetadata.Register(context);
		}
	}

	#endregion

	#region UltimateOscillatorIndicatorDescription

	/// <summary>
	/// A description of a <see cref="UltimateOscillatorIndicator"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public  class UltimateOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "UltimateOscillatorIndicator";
			}
		}
	}

	#endregion

	#region UltimateOscillatorIndicatorDescriptionMetadata

	/// <summary>
	/// <see cref="UltimateOscillatorIndicatorDescription"/> metadata
	/// </summary>
	
	public class UltimateOscillatorIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(UltimateOscillatorIndicatorDescriptionMetadata._metadata))
				return;

			context.MarkSeen(UltimateOscillatorIndicatorDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Only the inherited strategy-based entries apply; no extra properties are described.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
        
        /// <summary>
        /// Registers the <see cref="UltimateOscillatorIndicatorDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The key matches the Type string of UltimateOscillatorIndicatorDescription.
			context.RegisterDescriptionConstructor("UltimateOscillatorIndicator", () => new UltimateOscillatorIndicatorDescription());
			context.Register("UltimateOscillatorIndicator", UltimateOscillatorIndicatorDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region UltimateOscillatorIndicatorDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class UltimateOscillatorIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			UltimateOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}

	#endregion

	#region ValueBrushScaleDescription

	/// <summary>
	/// A description of a <see cref="ValueBrushScale"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public  class ValueBrushScaleDescription : BrushScaleDescription
	{
		/// <summary>
		/// Each backing field keeps the default value of its type until a setter runs, and only
		/// setters mark a property dirty.
		/// </summary>
		private double            _minimumValue;
		private double            _maximumValue;
		private bool              _isLogarithmic;
		private int               _logarithmBase;

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "ValueBrushScale";
			}
		}

		/// <summary>
		/// Returns or sets the minimum value used to map results from linear interpolation of minimum and maximum appearances.
		/// </summary>
		
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return this._minimumValue; }
			set
			{
				this._minimumValue = value;
				// Marking the property dirty records that it was set explicitly, even when the new
				// value equals the old one or the default.
				this.MarkDirty("MinimumValue");
			}
		}
		
		/// <summary>
		/// Returns or sets the maximum value used to map results from linear interpolation of minimum and maximum appearances.
		/// </summary>
		
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return this._maximumValue; }
			set
			{
				this._maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		
		/// <summary>
		/// Returns or sets whether values map to the scale using a logarithm instead of a linear interpolation.
		/// </summary>
		
		[ClientName("isLogarithmic")]
		public bool IsLogarithmic
		{
			get { return this._isLogarithmic; }
			set
			{
				this._isLogarithmic = value;
				this.MarkDirty("IsLogarithmic");
			}
		}
		
		/// <summary>
		/// Returns or sets a logarithm base used to scale intervals between the minimum and maximum values.
		/// </summary>
		
		[ClientName("logarithmBase")]
		public int LogarithmBase
		{
			get { return this._logarithmBase; }
			set
			{
				this._logarithmBase = value;
				this.MarkDirty("LogarithmBase");
			}
		}
	}

	#endregion

	#region ValueBrushScaleDescriptionMetadata

	/// <summary>
	/// <see cref="ValueBrushScaleDescription"/> metadata
	/// </summary>
	
	public class ValueBrushScaleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(ValueBrushScaleDescriptionMetadata._metadata))
				return;

			context.MarkSeen(ValueBrushScaleDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base brush scale entries are filled first, so an entry written below with the same
			// key takes precedence.
			BrushScaleDescriptionMetadata.FillMetadata(metadata);
			// Keys must match the C# property names passed to MarkDirty; the values name the
			// serialized type of each property.
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["IsLogarithmic"] = "Boolean";
			metadata["LogarithmBase"] = "Number:int";
		}
        
        /// <summary>
        /// Registers the <see cref="ValueBrushScaleDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The key matches the Type string of ValueBrushScaleDescription.
			context.RegisterDescriptionConstructor("ValueBrushScale", () => new ValueBrushScaleDescription());
			context.Register("ValueBrushScale", ValueBrushScaleDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region ValueBrushScaleDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class ValueBrushScaleDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			// The base brush scale module is registered first so its types are known to the
			// context before this derived scale is added.
			BrushScaleDescriptionModule.Register(context);
			ValueBrushScaleDescriptionMetadata.Register(context);
		}
	}

	#endregion

	#region VerticalAnchoredCategorySeriesDescription

	/// <summary>
	/// A description of a <see cref="VerticalAnchoredCategorySeries"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public abstract class VerticalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
	{
		/// <summary>
		/// Both axis references are kept as strings and are resolved through the metadata below
		/// rather than held as axis objects.
		/// </summary>
		private string               _xAxisRef;
		private string               _yAxisRef;

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "VerticalAnchoredCategorySeries";
			}
		}

		/// <summary>
		/// Returns or sets the x-axis associated with the series.
		/// </summary>
		
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get { return this._xAxisRef; }
			set
			{
				this._xAxisRef = value;
				// Setting a reference marks it dirty even when the value is null.
				this.MarkDirty("XAxisRef");
			}
		}
		
		/// <summary>
		/// Returns or sets the y-axis associated with the series.
		/// </summary>
		
		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get { return this._yAxisRef; }
			set
			{
				this._yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
	}

	#endregion

	#region VerticalAnchoredCategorySeriesDescriptionMetadata

	/// <summary>
	/// <see cref="VerticalAnchoredCategorySeriesDescription"/> metadata
	/// </summary>
	
	public class VerticalAnchoredCategorySeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(VerticalAnchoredCategorySeriesDescriptionMetadata._metadata))
				return;

			context.MarkSeen(VerticalAnchoredCategorySeriesDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Anchored category series entries are filled first, so the axis entries below are
			// added on top of them.
			AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			// The "@nameBinding" entry is a companion flag on the property named before the "@",
			// marking the reference as bound by name.
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
		}
        
        /// <summary>
        /// Registers the <see cref="VerticalAnchoredCategorySeriesDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The type is abstract, so only its metadata is registered here and no description
			// constructor; concrete vertical series register their own factories and reuse this
			// metadata through FillMetadata.
			context.Register("VerticalAnchoredCategorySeries", VerticalAnchoredCategorySeriesDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region WaterfallSeriesDescription

	/// <summary>
	/// A description of a <see cref="WaterfallSeries"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public  class WaterfallSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		/// <summary>
		/// The brushes are held as strings and described with the "Brush" type in the metadata.
		/// </summary>
		private string               _negativeBrush;
		private double               _radiusX;
		private double               _radiusY;
		private string               _negativeOutline;

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "WaterfallSeries";
			}
		}

		/// <summary>
		/// Returns or sets the brush used for negative values.
		/// </summary>
		
		
		[ClientName("negativeBrush")]
		public string NegativeBrush
		{
			get { return this._negativeBrush; }
			set
			{
				this._negativeBrush = value;
				// Records that the brush was set explicitly, even when the value is null.
				this.MarkDirty("NegativeBrush");
			}
		}
		
		/// <summary>
		/// Returns or sets the X-radius to use when rendering the rounded rectangle corners of the item bars.
		/// </summary>
		
		[ClientName("radiusX")]
		public double RadiusX
		{
			get { return this._radiusX; }
			set
			{
				this._radiusX = value;
				this.MarkDirty("RadiusX");
			}
		}
		
		/// <summary>
		/// Returns or sets the Y-radius to use when rendering the rounded rectangle corners of the item bars.
		/// </summary>
		
		[ClientName("radiusY")]
		public double RadiusY
		{
			get { return this._radiusY; }
			set
			{
				this._radiusY = value;
				this.MarkDirty("RadiusY");
			}
		}
		
		/// <summary>
		/// Returns or sets the brush used to draw the lines of the series for negative vales.
		/// </summary>
		
		[ClientName("negativeOutline")]
		public string NegativeOutline
		{
			get { return this._negativeOutline; }
			set
			{
				this._negativeOutline = value;
				this.MarkDirty("NegativeOutline");
			}
		}
	}

	#endregion

	#region WaterfallSeriesDescriptionMetadata

	/// <summary>
	/// <see cref="WaterfallSeriesDescription"/> metadata
	/// </summary>
	
	public class WaterfallSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(WaterfallSeriesDescriptionMetadata._metadata))
				return;

			context.MarkSeen(WaterfallSeriesDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Horizontal anchored category series entries are filled first, then the
			// waterfall-specific ones.
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["NegativeBrush"] = "Brush";
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
			metadata["NegativeOutline"] = "Brush";
		}
        
        /// <summary>
        /// Registers the <see cref="WaterfallSeriesDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The key matches the Type string of WaterfallSeriesDescription.
			context.RegisterDescriptionConstructor("WaterfallSeries", () => new WaterfallSeriesDescription());
			context.Register("WaterfallSeries", WaterfallSeriesDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region WaterfallSeriesDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class WaterfallSeriesDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			WaterfallSeriesDescriptionMetadata.Register(context);
		}
	}

	#endregion

	#region WeightedCloseIndicatorDescription

	/// <summary>
	/// A description of a <see cref="WeightedCloseIndicator"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public  class WeightedCloseIndicatorDescription : ItemwiseStrategyBasedIndicatorDescription
	{

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "WeightedCloseIndicator";
			}
		}
	}

	#endregion

	#region WeightedCloseIndicatorDescriptionMetadata

	/// <summary>
	/// <see cref="WeightedCloseIndicatorDescription"/> metadata
	/// </summary>
	
	public class WeightedCloseIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(WeightedCloseIndicatorDescriptionMetadata._metadata))
				return;

			context.MarkSeen(WeightedCloseIndicatorDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Only the inherited itemwise entries apply; no extra properties are described.
			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
        
        /// <summary>
        /// Registers the <see cref="WeightedCloseIndicatorDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The key matches the Type string of WeightedCloseIndicatorDescription.
			context.RegisterDescriptionConstructor("WeightedCloseIndicator", () => new WeightedCloseIndicatorDescription());
			context.Register("WeightedCloseIndicator", WeightedCloseIndicatorDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region WeightedCloseIndicatorDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class WeightedCloseIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			WeightedCloseIndicatorDescriptionMetadata.Register(context);
		}
	}

	#endregion

	#region WilliamsPercentRIndicatorDescription

	/// <summary>
	/// A description of a <see cref="WilliamsPercentRIndicator"/>.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	
	public  class WilliamsPercentRIndicatorDescription : StrategyBasedIndicatorDescription
	{
		/// <summary>
		/// Stays 0 until Period is set; only a set value is marked dirty.
		/// </summary>
		private int               _period;

		/// <summary>
		/// The type of the described object, e.g.  &quot;DragLineOverlay&quot;.
		/// </summary>
		
		public override string Type
		{
			get
			{
				return "WilliamsPercentRIndicator";
			}
		}

		/// <summary>
		/// Returns or sets the amount of data points to be taken into account when calculating the indicator.
		/// </summary>
		
		[ClientName("period")]
		public int Period
		{
			get { return this._period; }
			set
			{
				this._period = value;
				this.MarkDirty("Period");
			}
		}
	}

	#endregion

	#region WilliamsPercentRIndicatorDescriptionMetadata

	/// <summary>
	/// <see cref="WilliamsPercentRIndicatorDescription"/> metadata
	/// </summary>
	
	public class WilliamsPercentRIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built lazily on first registration and shared by all later contexts.
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when this context has already seen the same dictionary instance.
			if (context.HasMetadata(WilliamsPercentRIndicatorDescriptionMetadata._metadata))
				return;

			context.MarkSeen(WilliamsPercentRIndicatorDescriptionMetadata._metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// Must match the name passed to MarkDirty in the Period setter.
			metadata["Period"] = "Number:int";
		}
        
        /// <summary>
        /// Registers the <see cref="WilliamsPercentRIndicatorDescription"/> with context.
        /// </summary>
        /// <param name="context">Context where to register.</param>
        
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the dictionary exists before it is handed to the context.
			EnsureMetadata(context);

			// The key matches the Type string of WilliamsPercentRIndicatorDescription.
			context.RegisterDescriptionConstructor("WilliamsPercentRIndicator", () => new WilliamsPercentRIndicatorDescription());
			context.Register("WilliamsPercentRIndicator", WilliamsPercentRIndicatorDescriptionMetadata._metadata);
		}
	}

	#endregion

	#region WilliamsPercentRIndicatorDescriptionModule

	/// <summary>
	/// Contains types in this namespace.
	/// </summary>
	
	[DontObfuscate]
	public class WilliamsPercentRIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers types in this namespace.
		/// </summary>
		
		public static void Register(TypeDescriptionContext context)
		{
			WilliamsPercentRIndicatorDescriptionMetadata.Register(context);
		}
	}

	#endregion

}
