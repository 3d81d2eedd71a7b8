/*
 * Describes the detail of a combo change event as three string properties; each setter stores the
 * value and passes the property's own name to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboChangeEventArgsDetailDescription : Description {
        /// <summary>
        /// All three start null, and nothing here checks their contents.
        /// </summary>
        private string _newValueRef, _itemsRef, _changeType;

		public virtual string Type
        {
            get { return "WebComboChangeEventArgsDetail"; }
        }

		[ClientName("newValueRef")]
		public string NewValueRef
        {
            get { return _newValueRef; }
            set { _newValueRef = value; MarkDirty("NewValueRef"); }
        }
		
		[ClientName("itemsRef")]
		public string ItemsRef
        {
            get { return _itemsRef; }
            set { _itemsRef = value; MarkDirty("ItemsRef"); }
        }
		
		/// <summary>
		/// Holds any string; the metadata lists Selection, Deselection and Addition as its names,
		/// but the setter does not compare against them.
		/// </summary>
		[ClientName("changeType")]
		public string ChangeType
        {
            get { return _changeType; }
            set { _changeType = value; MarkDirty("ChangeType"); }
        }

	    [DontObfuscate] private static bool __marshalByValue = true;
	    [DontObfuscate] private static string __marshalByValueAlias = "ComboChangeEventArgsDetail";
    }
}
