/*
 * Registers the description for the combo box text-changed event arguments. It follows the same
 * sequence as the combo box metadata class: a static table built once on first use, a HasMetadata
 * check followed by MarkSeen, then a constructor and the table registered under
 * "MultiColumnComboBoxTextChangedEventArgs". The table stays empty because FillMetadata adds
 * nothing.
 */
using Infragistics;

using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	public class MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;


            context.MarkSeen(_metadata);;
		}

        /// <summary>
        /// Adds no entries, so Register passes an empty dictionary to the context.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"MultiColumnComboBoxTextChangedEventArgs", 
				() => { return new MultiColumnComboBoxTextChangedEventArgsDescription(); }
			);
            context.Register("MultiColumnComboBoxTextChangedEventArgs", _metadata);
        }
	}
}
