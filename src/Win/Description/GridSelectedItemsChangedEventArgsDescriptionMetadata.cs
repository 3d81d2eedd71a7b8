/*
 * Registers the selection-changed event args description with a factory and a three-entry
 * dictionary. CurrentItems, AddedItems and RemovedItems all share the same
 * Collection:object:GridSelectedItemsCollection:Object type string. EnsureMetadata creates the
 * dictionary on first use and marks it seen in each context that does not yet report it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridSelectedItemsChangedEventArgsDescriptionMetadata
    {
        #region Members
		static GridSelectedItemsChangedEventArgsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The three properties are typed identically, in line with their common object[] field
			// type.
			metadata["CurrentItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["AddedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["RemovedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
        }

        public static void Register(TypeDescriptionContext context)
        {
			// Runs before context.Register so the cached dictionary exists on the first call.
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridSelectedItemsChangedEventArgs", () => { return new GridSelectedItemsChangedEventArgsDescription(); });
            context.Register("GridSelectedItemsChangedEventArgs", _metadata);
		}
		
		#endregion
    }
}
