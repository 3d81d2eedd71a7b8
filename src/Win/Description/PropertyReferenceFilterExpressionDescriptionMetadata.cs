using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System.Linq.Expressions;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class PropertyReferenceFilterExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			FilterExpressionDescriptionMetadata.FillMetadata(metadata);
			metadata["PropertyReference"] = "String";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			PropertyReferenceFilterExpressionDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("PropertyReferenceFilterExpression", () =>
				{
					return new PropertyReferenceFilterExpressionDescription();
				});

			context.Register("PropertyReferenceFilterExpression", _metadata);

		}
}
}
