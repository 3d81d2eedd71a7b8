/*
 * Describes one data item: references to the item and to its item and legend labels, three
 * brush-typed strings and a thickness. Each setter stores its value and passes the property name
 * to MarkDirty. DataContextDescriptionMetadata lazily builds one shared dictionary of type
 * strings. It registers that dictionary, together with a factory that creates a new description,
 * under "DataContext".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataContextDescription : Description {
	private string _itemRef;
	private string _actualItemBrush;
	private string _outline;
	private string _itemLabelRef;
	private string _itemBrush;
	private double _thickness;
	private string _legendLabelRef;

	/// <summary>
	/// Static flag and alias kept on the class; here the alias "DataContext" matches the Type name.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	private static bool __marshalByValue=true;

	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	private static string __marshalByValueAlias="DataContext";

	public virtual string Type
	{
		get
		{
			return "DataContext";
		}
	}

	/// <summary>
	/// Constructor for DataContextDescription that initializes a new instance of the DataContextDescription class. 
	/// </summary>
	public DataContextDescription()
	{
	}

	/// <summary>
	/// Properties ending in Ref are plain strings in this class, but the metadata types them as
	/// DataRef. Each has a composite prefix naming Item, ItemLabel or LegendLabel.
	/// </summary>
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

	/// <summary>
	/// ActualItemBrush, Outline and ItemBrush are all tagged Brush in metadata. The setters store
	/// any string, including null.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("actualItemBrush")]
	public string ActualItemBrush
	{
		get
		{
			return this._actualItemBrush;
		}
		set
		{
			this._actualItemBrush = value;
			MarkDirty("ActualItemBrush");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("outline")]
	public string Outline
	{
		get
		{
			return this._outline;
		}
		set
		{
			this._outline = value;
			MarkDirty("Outline");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("itemLabelRef")]
	public string ItemLabelRef
	{
		get
		{
			return this._itemLabelRef;
		}
		set
		{
			this._itemLabelRef = value;
			MarkDirty("ItemLabelRef");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("itemBrush")]
	public string ItemBrush
	{
		get
		{
			return this._itemBrush;
		}
		set
		{
			this._itemBrush = value;
			MarkDirty("ItemBrush");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("thickness")]
	public double Thickness
	{
		get
		{
			return this._thickness;
		}
		// Defaults to 0 until set. There is no range check, so negative or NaN values are stored
		// as given.
		set
		{
			this._thickness = value;
			MarkDirty("Thickness");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelRef")]
	public string LegendLabelRef
	{
		get
		{
			return this._legendLabelRef;
		}
		set
		{
			this._legendLabelRef = value;
			MarkDirty("LegendLabelRef");
		}
	}
}


public class DataContextDescriptionMetadata
{
	private static System.Collections.Generic.Dictionary<string, string> _metadata;

	/// <summary>
	/// Builds the shared dictionary once, then marks it seen on a context that does not yet report
	/// it. Unlike the mouse-button metadata, it registers no other metadata.
	/// </summary>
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
		context.MarkSeen(_metadata);
	}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		metadata["ItemRef"]="(w:Item,wf:Item)DataRef";
		metadata["ActualItemBrush"]="Brush";
		metadata["Outline"]="Brush";
		metadata["ItemLabelRef"]="(w:ItemLabel,wf:ItemLabel)DataRef";
		metadata["ItemBrush"]="Brush";
		metadata["Thickness"]="Number:double";
		metadata["LegendLabelRef"]="(w:LegendLabel,wf:LegendLabel)DataRef";
	}

	/// <summary>
	/// Order matters: EnsureMetadata runs first so _metadata is filled before being passed to the
	/// context. Repeat calls with the same context still re-register the factory and the
	/// dictionary.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataContext", () => {
			return new DataContextDescription();
		});
		context.Register("DataContext", _metadata);
	}
}
}
