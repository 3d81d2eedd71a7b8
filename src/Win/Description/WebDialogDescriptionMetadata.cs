/*
 * Describes the dialog for the description context. The metadata class fills one static dictionary
 * once with the dialog's tag, import entries, six value members and two event references. The
 * first time a context sees that dictionary, the void event-args metadata is registered too.
 * Register then adds a factory for WebDialogDescription under "WebDialog". The description class
 * keeps one backing field per member and reports each change through MarkDirty.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebDialogDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The mark is set before VoidEventArgsDescriptionMetadata.Register runs, and a true
            // context check skips both steps.
            context.MarkSeen(_metadata);


			VoidEventArgsDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Dialog";
			metadata["__tagNameWC"] = "String:igc-dialog";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["KeepOpenOnEscape"] = "Boolean";
			metadata["CloseOnOutsideClick"] = "Boolean";
			metadata["HideDefaultAction"] = "Boolean";
			metadata["Open"] = "Boolean";
			metadata["Title"] = "String";
			metadata["ReturnValue"] = "String";
			// The "EventRef::" entries tie ClosingRef and ClosedRef to the closing and closed
			// event names that follow the double colon.
			metadata["ClosingRef"] = "EventRef::closing";
			metadata["ClosedRef"] = "EventRef::closed";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDialog", () => new WebDialogDescription());
			context.Register("WebDialog", _metadata);
        }
    }
} namespace Infragistics.Win.Description
{
	using System;

	using System.ComponentModel;

	using Infragistics.Portable.Runtime;

	using Infragistics.Portable;

	using Infragistics.Win.Description;

    [DontObfuscate]
    [DontHide]
    public class WebDialogDescription : Description
    {


		/// <summary>
		/// All four flags start false and all four strings start null until a caller assigns a
		/// value.
		/// </summary>
		private bool _keepOpenOnEscape;

		private bool _closeOnOutsideClick;

		private bool _hideDefaultAction;

		private bool _open;

		private string _title;

		private string _returnValue;

		/// <summary>
		/// Backs ClosingRef; the field name drops the "Ref" suffix, but MarkDirty still receives
		/// "ClosingRef", which is the metadata key.
		/// </summary>
		private string _closing;

		private string _closed;

		/// <summary>
		/// Returns the registration key "WebDialog".
		/// </summary>
		public virtual string Type
		{
			get { return "WebDialog"; }
		}

		[ClientName("keepOpenOnEscape")]
        public bool KeepOpenOnEscape
        {
            get { return this._keepOpenOnEscape; }
            set 
            { 
                this._keepOpenOnEscape = value;
                this.MarkDirty( "KeepOpenOnEscape" ); 
            }
        }

		[ClientName("closeOnOutsideClick")]
        public bool CloseOnOutsideClick
        {
            get { return this._closeOnOutsideClick; }
            set 
            { 
                this._closeOnOutsideClick = value;
                this.MarkDirty( "CloseOnOutsideClick" ); 
            }
        }

		[ClientName("hideDefaultAction")]
        public bool HideDefaultAction
        {
            get { return this._hideDefaultAction; }
            set 
            { 
                this._hideDefaultAction = value;
                this.MarkDirty( "HideDefaultAction" ); 
            }
        }

		[ClientName("open")]
        public bool Open
        {
            get { return this._open; }
            set 
            { 
                this._open = value;
                this.MarkDirty( "Open" ); 
            }
        }

		/// <summary>
		/// Title and ReturnValue accept null or empty strings without any check.
		/// </summary>
		[ClientName("title")]
        public string Title
        {
            get { return this._title; }
            set 
            { 
                this._title = value;
                this.MarkDirty( "Title" ); 
            }
        }

		[ClientName("returnValue")]
        public string ReturnValue
        {
            get { return this._returnValue; }
            set 
            { 
                this._returnValue = value;
                this.MarkDirty( "ReturnValue" ); 
            }
        }

		/// <summary>
		/// These two properties carry the NativeProperty attribute in addition to their client
		/// names; the other six do not.
		/// </summary>
		[NativeProperty]
		[ClientName("closingRef")]
        public string ClosingRef
        {
            get { return this._closing; }
            set 
            { 
                // Like every setter here, stores the value first and then marks it dirty, even
                // when the value is unchanged.
                this._closing = value;
                this.MarkDirty( "ClosingRef" ); 
            }
        }

		[NativeProperty]
		[ClientName("closedRef")]
        public string ClosedRef
        {
            get { return this._closed; }
            set 
            { 
                this._closed = value;
                this.MarkDirty( "ClosedRef" ); 
            }
        }
    }
}
