/*
 * Registers the data binding event args type with a constructor and a two-entry dictionary. The
 * dictionary is built once into a static field.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class DataBindingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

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
		/// No base entries are added here. Both keys are DataRef type strings, and unlike
		/// TargetSeriesRef in the crosshair metadata they carry no ::object suffix.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
			metadata["RowObjectRef"] = "(w:RowObject,wf:RowObject)DataRef";
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("DataBindingEventArgs", () => new Infragistics.Win.Description.DataBindingEventArgsDescription());
			context.Register("DataBindingEventArgs", _metadata);
		}
	}
}
