/*
 * Describes the arguments of a chart mouse-button event: a handled flag, a data item reference,
 * and descriptions of the series and chart involved. Each setter stores its value and passes the
 * property name to MarkDirty. The metadata class registers a factory and the property type strings
 * under "DataChartMouseButtonEventArgs". The first time a context meets this dictionary, it also
 * registers the series and series viewer description metadata that the Series and Chart properties
 * refer to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataChartMouseButtonEventArgsDescription : Description {
	private bool _handled;
	private string _itemRef;
	private SeriesDescription _series;
	private SeriesViewerDescription _chart;

	public virtual string Type
	{
		get
		{
			return "DataChartMouseButtonEventArgs";
		}
	}

	/// <summary>
	/// Constructor for DataChartMouseButtonEventArgsDescription that initializes a new instance of the DataChartMouseButtonEventArgsDescription class. 
	/// </summary>
	public DataChartMouseButtonEventArgsDescription()
	{
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("handled")]
	public bool Handled
	{
		get
		{
			return this._handled;
		}
		set
		{
			this._handled = value;
			MarkDirty("Handled");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("itemRef")]
	public string ItemRef
	{
		get
		{
			return this._itemRef;
		}
		set
		{
			this._itemRef = value;
			MarkDirty("ItemRef");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("series")]
	public SeriesDescription Series
	{
		get
		{
			return this._series;
		}
		set
		{
			this._series = value;
			MarkDirty("Series");
		}
	}

	/// <summary>
	/// Typed as SeriesViewerDescription rather than DataChartDescription, matching the
	/// ExportedType:SeriesViewer entry in the metadata.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("chart")]
	public SeriesViewerDescription Chart
	{
		get
		{
			return this._chart;
		}
		set
		{
			this._chart = value;
			MarkDirty("Chart");
		}
	}
}


public class DataChartMouseButtonEventArgsDescriptionMetadata
{
	private static System.Collections.Generic.Dictionary<string, string> _metadata;

	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata=new System.Collections.Generic.Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		if(context.HasMetadata(_metadata))
		{
			return;
		}
		// The dictionary is marked seen before the two dependent Register calls. If HasMetadata
		// reports what MarkSeen recorded, any of those calls that comes back here with the same
		// context stops at the check above.
		context.MarkSeen(_metadata);
		SeriesDescriptionMetadata.Register(context);
		SeriesViewerDescriptionMetadata.Register(context);
	}

	/// <summary>
	/// Starts from an empty dictionary with no base entries; unlike the chart metadata, it does not
	/// call another FillMetadata first.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		metadata["Handled"]="Boolean";
		metadata["ItemRef"]="(w:Item,wf:Item)DataRef";
		metadata["Series"]="ExportedType:Series";
		metadata["Chart"]="ExportedType:SeriesViewer";
	}

	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataChartMouseButtonEventArgs", () => {
			return new DataChartMouseButtonEventArgsDescription();
		});
		context.Register("DataChartMouseButtonEventArgs", _metadata);
	}
}
}
