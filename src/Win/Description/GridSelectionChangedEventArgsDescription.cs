using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.GridSelectionChangedEventArgs on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSelectionChangedEventArgsDescription : Description
	{

		
		
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public virtual string Type
		{
			get
			{
				return "GridSelectionChangedEventArgs";
			}
		}
		/// <summary>Constructor</summary>
		public GridSelectionChangedEventArgsDescription()
		{
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.GridSelectionChangedEventArgs type in client-side.</summary>
	public class GridSelectionChangedEventArgsDescriptionMetadata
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

		/// <summary>
		/// The body is empty because this event carries no properties, so registration sends the
		/// type name with an empty dictionary.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.GridSelectionChangedEventArgs type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GridSelectionChangedEventArgs", () => new GridSelectionChangedEventArgsDescription());
			// An empty metadata dictionary is still registered so the client can build the type by
			// name.
			context.Register("GridSelectionChangedEventArgs", _metadata);
		}
	}




}
