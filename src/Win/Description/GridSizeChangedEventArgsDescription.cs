using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSizeChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSizeChangedEventArgsDescription : Description
	{
		private double _width;
		private double _height;
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSizeChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSizeChangedEventArgsDescription()
		{
		}

		
		
		/// <summary>A Width Value.</summary>
		
		[ClientName("width")]
		public double Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				
				MarkDirty("Width");
				
			}
		}
		/// <summary>A Height Value.</summary>
		
		[ClientName("height")]
		
		public double Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				
				MarkDirty("Height");
				
			}
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSizeChangedEventArgs type in client-side.</summary>
	public class GridSizeChangedEventArgsDescriptionMetadata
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
			// Both sizes are sent as doubles, so fractional widths and heights are kept as they
			// are.
			metadata["Width"] = "Number:double";
			metadata["Height"] = "Number:double";
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSizeChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// This name has to equal the Type getter string, or the client will not find the
			// constructor.
			context.RegisterDescriptionConstructor("GridSizeChangedEventArgs", () => new GridSizeChangedEventArgsDescription());
			context.Register("GridSizeChangedEventArgs", _metadata);
		}
	}




}
