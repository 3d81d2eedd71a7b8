/*
 * Describes a date-time grid column as a set of serializable properties and registers that type's
 * metadata. Each property setter stores its value and reports the property name through MarkDirty.
 * DateTimeColumnDescriptionMetadata builds one shared dictionary that maps names to type strings,
 * with the column base entries as its bottom layer. Register attaches that dictionary and a
 * parameterless constructor to a TypeDescriptionContext under the key "DateTimeColumn".
 * DateTimeColumnDescriptionModule is the entry point that starts this registration.
 */
namespace Infragistics.Win.Description
{
    using System;

    #region Using directives

    using System.Collections.Generic;

    using Infragistics.Portable.Runtime;

    #endregion




    /// <summary>
    /// Until a setter runs, the strings and the FormatSpecifiers array stay null and
    /// ShowTodayButton stays false.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DateTimeColumnDescription : DataGridColumnDescription
    {
        private string _dateTimeFormat;
        private string _formatString;
        private string _editorFormatString;
        private FormatSpecifierDescription[] _formatSpecifiers;
        private string _formatOverrideRef;
        private bool _showTodayButton;
        private string _editorType;
        private string _editorDataSourceRef;
        private BaseDataSourceDescription _editorDataSource;
        private string _editorTextField;
        private string _editorValueField;

        /// <summary>
        /// This string is also the key passed to RegisterDescriptionConstructor and Register below,
        /// and it equals the marshal alias, so all of them must change together.
        /// </summary>
        public override string Type { get { return "DateTimeColumn"; } }

        public DateTimeColumnDescription () : base()
        {
        }

		/// <summary>
		/// Stored as a plain string. The metadata lists six allowed names, DateShort through
		/// DateTimeLong, but the setter never checks the value against that list.
		/// </summary>
		[ClientName("dateTimeFormat")]
		public string DateTimeFormat
		{
			get 
			{
				return _dateTimeFormat;
			}
			set 
			{
				_dateTimeFormat = value;
				// The name given to MarkDirty matches this property's key in FillMetadata. No
				// setter compares the new value with the old one, so assigning an unchanged value
				// marks the property dirty again.
				MarkDirty("DateTimeFormat");
			}
		}

      
		[ClientName("formatString")]
		public string FormatString
		{
			get 
			{
				return _formatString;
			}
			set 
			{
				_formatString = value;
				MarkDirty("FormatString");
			}
		}

      
		[ClientName("editorFormatString")]
		public string EditorFormatString
		{
			get 
			{
				return _editorFormatString;
			}
			set 
			{
				_editorFormatString = value;
				MarkDirty("EditorFormatString");
			}
		}

      
		/// <summary>
		/// Only this setter calls MarkDirty, so changing an element of the array after it has been
		/// assigned is not recorded as a change.
		/// </summary>
		[ClientName("formatSpecifiers")]
		public FormatSpecifierDescription[] FormatSpecifiers
		{
			get 
			{
				return _formatSpecifiers;
			}
			set 
			{
				_formatSpecifiers = value;
				MarkDirty("FormatSpecifiers");
			}
		}

      
		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef
		{
			get 
			{
				return _formatOverrideRef;
			}
			set 
			{
				_formatOverrideRef = value;
				MarkDirty("FormatOverrideRef");
			}
		}

      
		[ClientName("showTodayButton")]
		public bool ShowTodayButton
		{
			get 
			{
				return _showTodayButton;
			}
			set 
			{
				_showTodayButton = value;
				MarkDirty("ShowTodayButton");
			}
		}

      
		[ClientName("editorType")]
		public string EditorType
		{
			get 
			{
				return _editorType;
			}
			set 
			{
				_editorType = value;
				MarkDirty("EditorType");
			}
		}

      
		/// <summary>
		/// EditorDataSourceRef and EditorDataSource carry the same tagged EditorItemsSource prefix
		/// in metadata, one as a DataRef string and one as an inline data source. Setting either
		/// leaves the other unchanged.
		/// </summary>
		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef
		{
			get 
			{
				return _editorDataSourceRef;
			}
			set 
			{
				_editorDataSourceRef = value;
				MarkDirty("EditorDataSourceRef");
			}
		}

      
		[ClientName("editorDataSource")]
		public BaseDataSourceDescription EditorDataSource
		{
			get 
			{
				return _editorDataSource;
			}
			set 
			{
				_editorDataSource = value;
				MarkDirty("EditorDataSource");
			}
		}

      
		[ClientName("editorTextField")]
		public string EditorTextField
		{
			get 
			{
				return _editorTextField;
			}
			set 
			{
				_editorTextField = value;
				MarkDirty("EditorTextField");
			}
		}

      
		[ClientName("editorValueField")]
		public string EditorValueField
		{
			get 
			{
				return _editorValueField;
			}
			set 
			{
				_editorValueField = value;
				MarkDirty("EditorValueField");
			}
		}
		
      

        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DateTimeColumn";
    }

    public class DateTimeColumnDescriptionMetadata
    {
		/// <summary>
		/// Shared by every context and filled only once, the first time EnsureMetadata runs.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				DateTimeColumnDescriptionMetadata.FillMetadata(_metadata);
			}
			// A context that already holds this dictionary skips MarkSeen, so repeated
			// registration with the same context does no extra work.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The base entries go in first, so any key assigned below with the same name
			// overwrites the base value.
			DataGridColumnDescriptionMetadata.FillMetadata(metadata);
			metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
			// An "@names" key holds the allowed names, separated by semicolons, for the
			// ExportedType entry with the same key minus the suffix.
			metadata["DateTimeFormat@names"] = "DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
			metadata["FormatString"] = "String";
			metadata["EditorFormatString"] = "String";
			metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
			metadata["ShowTodayButton"] = "Boolean";
			metadata["EditorType"] = "ExportedType:string:EditorType";
			metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
			metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
			metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["EditorTextField"] = "String";
			metadata["EditorValueField"] = "String";
		}

        public static void Register (TypeDescriptionContext context)
        {
			DateTimeColumnDescriptionMetadata.EnsureMetadata(context);
			// EnsureMetadata runs first so that _metadata is non-null when it reaches
			// context.Register.
			context.RegisterDescriptionConstructor("DateTimeColumn", () => new DateTimeColumnDescription());
			context.Register("DateTimeColumn", _metadata);		

        }
    }

    #region DateTimeColumnModule

    [DontObfuscate]
    public class DateTimeColumnDescriptionModule
    {
        /// <summary>
        /// Delegates to the metadata class, which does all of the work.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			DateTimeColumnDescriptionMetadata.Register(context);
        }
    }

    #endregion

}
