/*
 * Describes a combo component as a set of settable properties: data and template references,
 * flags, text, keys, nested filtering options, the selected values, and string references to its
 * change, focus, blur and open/close events. Every setter stores the value in its field and passes
 * the C# property name to MarkDirty. That name matches the key WebComboDescriptionMetadata uses
 * for the property's entry. Nothing validates or converts values, so each getter returns exactly
 * what was last set, or the field default.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebComboDescription : Description {
        /// <summary>
        /// Reference and name strings are null until set.
        /// </summary>
        private string _dataRef, _name;
        /// <summary>
        /// All flags start false; the field alone cannot tell an explicit false from a flag that
        /// was never set.
        /// </summary>
        private bool _disabled, _required, _invalid, _outlined, _singleSelect, _autofocus, _autofocusList;
        private string _label, _placeholder, _placeholderSearch, _dir;
        private bool _open;
        private string _valueKey, _displayKey, _groupKey, _groupSorting;
        /// <summary>
        /// Held by reference; changes made inside the options object do not call this class's
        /// MarkDirty for FilteringOptions.
        /// </summary>
        private WebFilteringOptionsDescription _filteringOptions;
        private bool _caseSensitiveIcon, _disableFiltering;
        /// <summary>
        /// Arrays are reference types, so writing into an element of the array this holds changes
        /// the state without passing through the setter or MarkDirty.
        /// </summary>
        private Object[] _value;
        /// <summary>
        /// Event reference fields drop the Ref suffix, so _change backs ChangeRef, _focus backs
        /// FocusRef, and so on.
        /// </summary>
        private string _itemTemplateRef, _groupHeaderTemplateRef, _change, _focus, _blur, _opening, _opened, _closing, _closed;

		public virtual string Type
        {
            get { return "WebCombo"; }
        }
		

		/// <summary>
		/// Holds a reference string to the data, not the items themselves; the metadata types it as
		/// a DataRef.
		/// </summary>
		[ClientName("dataRef")]
		public string DataRef
        {
            get { return _dataRef; }
            set { _dataRef = value; MarkDirty("DataRef"); }
        }
		
		[ClientName("name")]
		public string Name
        {
            get { return _name; }
            set { _name = value; MarkDirty("Name"); }
        }
		
		[ClientName("disabled")]
		public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
		
		[ClientName("required")]
		public bool Required
        {
            get { return _required; }
            set { _required = value; MarkDirty("Required"); }
        }
		
		[ClientName("invalid")]
		public bool Invalid
        {
            get { return _invalid; }
            set { _invalid = value; MarkDirty("Invalid"); }
        }
		
		[ClientName("outlined")]
		public bool Outlined
        {
            get { return _outlined; }
            set { _outlined = value; MarkDirty("Outlined"); }
        }
		
		[ClientName("singleSelect")]
		public bool SingleSelect
        {
            get { return _singleSelect; }
            set { _singleSelect = value; MarkDirty("SingleSelect"); }
        }
		
		[ClientName("autofocus")]
		public bool Autofocus
        {
            get { return _autofocus; }
            set { _autofocus = value; MarkDirty("Autofocus"); }
        }
		
		[ClientName("autofocusList")]
		public bool AutofocusList
        {
            get { return _autofocusList; }
            set { _autofocusList = value; MarkDirty("AutofocusList"); }
        }
		
		[ClientName("label")]
		public string Label
        {
            get { return _label; }
            set { _label = value; MarkDirty("Label"); }
        }
		
		[ClientName("placeholder")]
		public string Placeholder
        {
            get { return _placeholder; }
            set { _placeholder = value; MarkDirty("Placeholder"); }
        }
		
		[ClientName("placeholderSearch")]
		public string PlaceholderSearch
        {
            get { return _placeholderSearch; }
            set { _placeholderSearch = value; MarkDirty("PlaceholderSearch"); }
        }
		
		/// <summary>
		/// Accepts any string; the metadata names Ltr, Rtl and Auto for it, but nothing here
		/// enforces them.
		/// </summary>
		[ClientName("dir")]
		public string Dir
        {
            get { return _dir; }
            set { _dir = value; MarkDirty("Dir"); }
        }
		
		[ClientName("open")]
		public bool Open
        {
            get { return _open; }
            set { _open = value; MarkDirty("Open"); }
        }
		
		[ClientName("valueKey")]
		public string ValueKey
        {
            get { return _valueKey; }
            set { _valueKey = value; MarkDirty("ValueKey"); }
        }
		
		[ClientName("displayKey")]
		public string DisplayKey
        {
            get { return _displayKey; }
            set { _displayKey = value; MarkDirty("DisplayKey"); }
        }
		
		[ClientName("groupKey")]
		public string GroupKey
        {
            get { return _groupKey; }
            set { _groupKey = value; MarkDirty("GroupKey"); }
        }
		
		/// <summary>
		/// Like Dir, this stores any string, while the metadata lists only Asc and Desc.
		/// </summary>
		[ClientName("groupSorting")]
		public string GroupSorting
        {
            get { return _groupSorting; }
            set { _groupSorting = value; MarkDirty("GroupSorting"); }
        }
		
		[ClientName("filteringOptions")]
		public WebFilteringOptionsDescription FilteringOptions
        {
            get { return _filteringOptions; }
            set { _filteringOptions = value; MarkDirty("FilteringOptions"); }
        }
		
		[ClientName("caseSensitiveIcon")]
		public bool CaseSensitiveIcon
        {
            get { return _caseSensitiveIcon; }
            set { _caseSensitiveIcon = value; MarkDirty("CaseSensitiveIcon"); }
        }
		
		[ClientName("disableFiltering")]
		public bool DisableFiltering
        {
            get { return _disableFiltering; }
            set { _disableFiltering = value; MarkDirty("DisableFiltering"); }
        }
		
		[ClientName("value")]
		public Object[] Value
        {
            get { return _value; }
            // Stores the caller's array itself, so later changes the caller makes to that array
            // also show through the getter.
            set { _value = value; MarkDirty("Value"); }
        }
		
		[ClientName("itemTemplateRef")]
		public string ItemTemplateRef
        {
            get { return _itemTemplateRef; }
            set { _itemTemplateRef = value; MarkDirty("ItemTemplateRef"); }
        }
		
		[ClientName("groupHeaderTemplateRef")]
		public string GroupHeaderTemplateRef
        {
            get { return _groupHeaderTemplateRef; }
            set { _groupHeaderTemplateRef = value; MarkDirty("GroupHeaderTemplateRef"); }
        }

		/// <summary>
		/// ClientName values of the event references end in Ref, while each metadata entry maps to
		/// the bare event name, for example EventRef::change for this property.
		/// </summary>
		[ClientName("changeRef")]
		[NativeProperty]
		public string ChangeRef
        {
            get { return _change; }
            // Passes ChangeRef, not the field name, to MarkDirty; when renaming, keep this string
            // equal to the metadata key.
            set { _change = value; MarkDirty("ChangeRef"); }
        }
		
		[ClientName("focusRef")]
		[NativeProperty]
		public string FocusRef
        {
            get { return _focus; }
            set { _focus = value; MarkDirty("FocusRef"); }
        }
		
		[ClientName("blurRef")]
		[NativeProperty]
		public string BlurRef
        {
            get { return _blur; }
            set { _blur = value; MarkDirty("BlurRef"); }
        }
		
		[ClientName("openingRef")]
		[NativeProperty]
		public string OpeningRef
        {
            get { return _opening; }
            set { _opening = value; MarkDirty("OpeningRef"); }
        }
		
		[ClientName("openedRef")]
		[NativeProperty]
		public string OpenedRef
        {
            get { return _opened; }
            set { _opened = value; MarkDirty("OpenedRef"); }
        }
		
		[ClientName("closingRef")]
		[NativeProperty]
		public string ClosingRef
        {
            get { return _closing; }
            set { _closing = value; MarkDirty("ClosingRef"); }
        }
		
		[ClientName("closedRef")]
		[NativeProperty]
		public string ClosedRef
        {
            get { return _closed; }
            set { _closed = value; MarkDirty("ClosedRef"); }
        }
	}
}
