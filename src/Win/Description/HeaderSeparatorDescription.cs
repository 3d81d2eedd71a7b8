using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Controls;

namespace Infragistics.Win.Description
{
	/// <summary>Represents Infragistics.Win.UltraDataGridView.HeaderSeparator on client-side.</summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class HeaderSeparatorDescription : global::Infragistics.Win.Description.DefinitionBaseDescription
	{
		/// <summary>Get type name that is represented on client-side by this class instance.</summary>
		public override string Type
		{
			get
			{
				return "HeaderSeparator";
			}
		}
		/// <summary>Constructor</summary>
		public HeaderSeparatorDescription()
		{
		}
	}

	/// <summary>Provides method to register metadata for Infragistics.Win.UltraDataGridView.HeaderSeparator type in client-side.</summary>
	public class HeaderSeparatorDescriptionMetadata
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
			// This type adds no properties of its own, so its metadata is only the base definition
			// entries, copied into this type's own dictionary.
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>Registers Infragistics.Win.UltraDataGridView.HeaderSeparator type in client-side.</summary>
		/// <param name="context">Provides information about context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// This is the only name under which the separator is registered; the Type override
			// returns the same string.
			context.RegisterDescriptionConstructor("HeaderSeparator", () => new HeaderSeparatorDescription());
			context.Register("HeaderSeparator", _metadata);
		}
	}



	/// <summary>Provides method to register grid along with its metadata</summary>
	[DontObfuscate]
	public class HeaderSeparatorDescriptionModule
	{
		/// <summary>Registers description along with its metadata.</summary>
		/// <param name="context">Provides meta data context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The module only forwards to the metadata class, so callers need a single entry point
			// per type.
			HeaderSeparatorDescriptionMetadata.Register(context);
		}
	}


}
