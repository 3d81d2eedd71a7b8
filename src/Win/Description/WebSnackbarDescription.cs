/*
 * Models a snackbar as a set of properties, and each setter reports its change by name.
 * WebSnackbarDescriptionMetadata builds one static key/value table the first time it is needed.
 * Register then gives the TypeDescriptionContext that table together with a factory for empty
 * descriptions, both under the "WebSnackbar" key. WebSnackbarDescriptionModule is a single entry
 * point that forwards to that Register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSnackbarDescription : Description
	{
		/// <summary>
		/// Each backing field is read and written only through its property, and every setter calls
		/// MarkDirty with the C# property name rather than the ClientName.
		/// </summary>
		private bool _open;
		private double _displayTime;
		private bool _keepOpen;
		private string _actionText;
		private string _action;

        /// <summary>
        /// The returned string is the same key Register uses for the factory and the metadata, so
        /// the two must be kept equal.
        /// </summary>
        public virtual string Type
        {
            get { return "WebSnackbar"; }
        }

		#region Constructors

		public WebSnackbarDescription()
		{
		}

		#endregion

        [ClientName("open")]
        public bool Open
        {
            get { return _open; }
            set
            {
                _open = value;
                MarkDirty("Open");
            }
        }
        [ClientName("displayTime")]
        public double DisplayTime
        {
            get { return _displayTime; }
            set
            {
                _displayTime = value;
                MarkDirty("DisplayTime");
            }
        }
        [ClientName("keepOpen")]
        public bool KeepOpen
        {
            get { return _keepOpen; }
            set
            {
                _keepOpen = value;
                MarkDirty("KeepOpen");
            }
        }
        [ClientName("actionText")]
        public string ActionText
        {
            get { return _actionText; }
            set
            {
                _actionText = value;
                MarkDirty("ActionText");
            }
        }
        /// <summary>
        /// The value is stored in _action but is exposed and marked dirty as ActionRef, and its
        /// metadata entry is typed as an event reference rather than a plain string.
        /// </summary>
        [NativeProperty]
        [ClientName("actionRef")]
        public string ActionRef
        {
            get { return _action; }
            set
            {
                _action = value;
                MarkDirty("ActionRef");
            }
        }
	}


	public class WebSnackbarDescriptionMetadata
	{
		/// <summary>
		/// Built on first use and then shared by every context that registers this type.
		/// </summary>
		private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already holds this table returns here, so
            // VoidEventArgsDescriptionMetadata is not registered again for it.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys that begin with two underscores describe the type as a whole, and the rest are
            // named after the C# properties and give their types.
            metadata["__qualifiedNameTS"] = "String:Snackbar";
            metadata["__tagNameWC"] = "String:igc-snackbar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Open"] = "Boolean";
            metadata["DisplayTime"] = "Number:double";
            metadata["KeepOpen"] = "Boolean";
            metadata["ActionText"] = "String";
            metadata["ActionRef"] = "EventRef::action";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            // EnsureMetadata has already run, so _metadata is non-null when it is passed to
            // context.Register below.
            context.RegisterDescriptionConstructor("WebSnackbar", () => { return new WebSnackbarDescription(); });
            context.Register("WebSnackbar", _metadata);
		}
	}


    [DontObfuscate]
    public class WebSnackbarDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
            WebSnackbarDescriptionMetadata.Register(context);
        }
    }

}
