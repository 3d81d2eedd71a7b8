using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningSeriesStyleEventArgsBase type to its equivalent CLR type.
	/// </summary>
	public class AssigningSeriesStyleEventArgsBaseDescriptionMetadata
	{
		/// <summary>
		/// One dictionary for every context, created on the first EnsureMetadata call.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningSeriesStyleEventArgsBase type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
			}

			// The seen check comes before registering dependencies, which stops endless recursion
			// if HighlightingInfo in turn registers types that lead back here.
			if (context.HasMetadata(_metadata))
				return;

			// Marking seen before the nested Register call means a cycle back into this type
			// returns at the check above.
			context.MarkSeen(_metadata);

			// HighlightingInfo is registered with the context because one property of this type is
			// an exported HighlightingInfo.
			global::Infragistics.Win.Description.HighlightingInfoDescriptionMetadata.Register( context );
		}

		/// <summary>
		/// Sets the metadata of the AssigningSeriesStyleEventArgsBase type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["StartDate"] = "Date";
			metadata["EndDate"] = "Date";
			// This entry marks GetItemsRef as a method reference; the property itself holds it as
			// a string.
			metadata["GetItemsRef"] = "(w:GetItems,wf:GetItems)MethodRef";
			// Fill and Stroke are Brush entries but are held on the description as strings.
			metadata["Fill"] = "Brush";
			metadata["Stroke"] = "Brush";
			metadata["Opacity"] = "Number:double";
			metadata["FadeOpacity"] = "Number:double";
			// The ExportedType entry ties this property to the HighlightingInfo type registered in
			// EnsureMetadata.
			metadata["HighlightingInfo"] = "ExportedType:HighlightingInfo";
			metadata["MaxAllSeriesHighlightingProgress"] = "Number:double";
			metadata["SumAllSeriesHighlightingProgress"] = "Number:double";
			metadata["TotalAllSeriesHighlightingProgress"] = "Number:double";
			metadata["HighlightingHandled"] = "Boolean";
			metadata["HasDateRange"] = "Boolean";
			metadata["IsNegativeShape"] = "Boolean";
			metadata["IsThumbnail"] = "Boolean";
		}

		/// <summary>
		/// Registers the metadata of the AssigningSeriesStyleEventArgsBase type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// Only metadata is registered; this description class is abstract.
			context.Register( "AssigningSeriesStyleEventArgsBase", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningSeriesStyleEventArgsBase type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class AssigningSeriesStyleEventArgsBaseDescription : global::Infragistics.Win.Description.Description
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public virtual string Type
		{
			get { return "AssigningSeriesStyleEventArgsBase"; }
		}

		/// <summary>
		/// Every setter in this class marks its property dirty after storing, so writing a value
		/// equal to the current one still marks it.
		/// </summary>
		private int _startIndex;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "startIndex" )]
		public int StartIndex { get { return _startIndex; } set { _startIndex = value; MarkDirty( "StartIndex" ); } }
		private int _endIndex;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "endIndex" )]
		public int EndIndex { get { return _endIndex; } set { _endIndex = value; MarkDirty( "EndIndex" ); } }
		/// <summary>
		/// DateTime is a value type, so an unassigned date is DateTime.MinValue; only dirty marking
		/// tells an assigned date from an unset one.
		/// </summary>
		private DateTime _startDate;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "startDate" )]
		public DateTime StartDate { get { return _startDate; } set { _startDate = value; MarkDirty( "StartDate" ); } }
		private DateTime _endDate;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "endDate" )]
		public DateTime EndDate { get { return _endDate; } set { _endDate = value; MarkDirty( "EndDate" ); } }
		/// <summary>
		/// Holds the method reference as a string, matching the MethodRef entry in the metadata.
		/// </summary>
		private string _getItemsRef;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "getItemsRef" )]
		public string GetItemsRef { get { return _getItemsRef; } set { _getItemsRef = value; MarkDirty( "GetItemsRef" ); } }
		/// <summary>
		/// Brush values are kept as strings rather than brush objects.
		/// </summary>
		private string _fill;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "fill" )]
		public string Fill { get { return _fill; } set { _fill = value; MarkDirty( "Fill" ); } }
		private string _stroke;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "stroke" )]
		public string Stroke { get { return _stroke; } set { _stroke = value; MarkDirty( "Stroke" ); } }
		private double _opacity;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "opacity" )]
		public double Opacity { get { return _opacity; } set { _opacity = value; MarkDirty( "Opacity" ); } }
		private double _fadeOpacity;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "fadeOpacity" )]
		public double FadeOpacity { get { return _fadeOpacity; } set { _fadeOpacity = value; MarkDirty( "FadeOpacity" ); } }
		/// <summary>
		/// The nested description is stored by reference; changes made inside it do not mark this
		/// property dirty.
		/// </summary>
		private HighlightingInfoDescription _highlightingInfo;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "highlightingInfo" )]
		public HighlightingInfoDescription HighlightingInfo { get { return _highlightingInfo; } set { _highlightingInfo = value; MarkDirty( "HighlightingInfo" ); } }
		/// <summary>
		/// These three progress values are plain doubles; nothing here checks a range or relation
		/// between them.
		/// </summary>
		private double _maxAllSeriesHighlightingProgress;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "maxAllSeriesHighlightingProgress" )]
		public double MaxAllSeriesHighlightingProgress { get { return _maxAllSeriesHighlightingProgress; } set { _maxAllSeriesHighlightingProgress = value; MarkDirty( "MaxAllSeriesHighlightingProgress" ); } }
		private double _sumAllSeriesHighlightingProgress;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "sumAllSeriesHighlightingProgress" )]
		public double SumAllSeriesHighlightingProgress { get { return _sumAllSeriesHighlightingProgress; } set { _sumAllSeriesHighlightingProgress = value; MarkDirty( "SumAllSeriesHighlightingProgress" ); } }
		private double _totalAllSeriesHighlightingProgress;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "totalAllSeriesHighlightingProgress" )]
		public double TotalAllSeriesHighlightingProgress { get { return _totalAllSeriesHighlightingProgress; } set { _totalAllSeriesHighlightingProgress = value; MarkDirty( "TotalAllSeriesHighlightingProgress" ); } }
		private bool _highlightingHandled;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "highlightingHandled" )]
		public bool HighlightingHandled { get { return _highlightingHandled; } set { _highlightingHandled = value; MarkDirty( "HighlightingHandled" ); } }
		private bool _hasDateRange;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "hasDateRange" )]
		public bool HasDateRange { get { return _hasDateRange; } set { _hasDateRange = value; MarkDirty( "HasDateRange" ); } }
		private bool _isNegativeShape;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isNegativeShape" )]
		public bool IsNegativeShape { get { return _isNegativeShape; } set { _isNegativeShape = value; MarkDirty( "IsNegativeShape" ); } }
		private bool _isThumbnail;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "isThumbnail" )]
		public bool IsThumbnail { get { return _isThumbnail; } set { _isThumbnail = value; MarkDirty( "IsThumbnail" ); } }
	}
}
