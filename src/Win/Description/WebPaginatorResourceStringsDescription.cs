/*
 * Describes the paginator's text resources as six string properties and registers their metadata.
 * Each setter stores the new string and calls MarkDirty with the property name, which is also the
 * key FillMetadata writes for it. The metadata class fills a static dictionary once and marks it
 * seen in each context it is given. It then registers a constructor and the dictionary under
 * WebPaginatorResourceStrings; it has no dependent types to register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaginatorResourceStringsDescription : Description
    {
        #region Type

        /// <summary>
        /// Type key used by the metadata class below when it registers this description's
        /// constructor and metadata.
        /// </summary>
        public virtual string Type
        {
            get { return "WebPaginatorResourceStrings"; }
        }
        #endregion
		#region Igx_paginator_label

		private String _igx_paginator_label;



		#region ClientName

		/// <summary>
		/// The client name keeps the underscore form of the property name, unlike camelCase client
		/// names such as totalPages on the paginator description.
		/// </summary>
		[ClientName("igx_paginator_label")]
		#endregion // ClientName
		public String Igx_paginator_label
		{
			get { return this._igx_paginator_label; }
			set 
			{ 
				this._igx_paginator_label = value; 
				// The string passed to MarkDirty matches the property name, which is also this
				// property's key in FillMetadata; renaming one without the others breaks that
				// match.
				MarkDirty("Igx_paginator_label");
			}
		}



		#endregion // Igx_paginator_label
		#region Igx_paginator_pager_text

		/// <summary>
		/// Stored as given, including null; the setter applies no validation.
		/// </summary>
		private String _igx_paginator_pager_text;



		#region ClientName

		[ClientName("igx_paginator_pager_text")]
		#endregion // ClientName
		public String Igx_paginator_pager_text
		{
			get { return this._igx_paginator_pager_text; }
			set 
			{ 
				this._igx_paginator_pager_text = value; 
				// As with every setter here, the dirty mark is raised even if the text is
				// unchanged.
				MarkDirty("Igx_paginator_pager_text");
			}
		}



		#endregion // Igx_paginator_pager_text
		#region Igx_paginator_first_page_button_text

		/// <summary>
		/// Each text property below follows the same pattern: a private string field, an underscore
		/// client name and a setter that calls MarkDirty.
		/// </summary>
		private String _igx_paginator_first_page_button_text;



		#region ClientName

		[ClientName("igx_paginator_first_page_button_text")]
		#endregion // ClientName
		public String Igx_paginator_first_page_button_text
		{
			get { return this._igx_paginator_first_page_button_text; }
			set 
			{ 
				this._igx_paginator_first_page_button_text = value; 
				MarkDirty("Igx_paginator_first_page_button_text");
			}
		}



		#endregion // Igx_paginator_first_page_button_text
		#region Igx_paginator_previous_page_button_text

		private String _igx_paginator_previous_page_button_text;



		#region ClientName

		[ClientName("igx_paginator_previous_page_button_text")]
		#endregion // ClientName
		public String Igx_paginator_previous_page_button_text
		{
			get { return this._igx_paginator_previous_page_button_text; }
			set 
			{ 
				this._igx_paginator_previous_page_button_text = value; 
				// The name given to MarkDirty must be kept equal to this property's metadata key.
				MarkDirty("Igx_paginator_previous_page_button_text");
			}
		}



		#endregion // Igx_paginator_previous_page_button_text
		#region Igx_paginator_last_page_button_text

		private String _igx_paginator_last_page_button_text;



		#region ClientName

		[ClientName("igx_paginator_last_page_button_text")]
		#endregion // ClientName
		public String Igx_paginator_last_page_button_text
		{
			get { return this._igx_paginator_last_page_button_text; }
			set 
			{ 
				this._igx_paginator_last_page_button_text = value; 
				// The name given to MarkDirty must be kept equal to this property's metadata key.
				MarkDirty("Igx_paginator_last_page_button_text");
			}
		}



		#endregion // Igx_paginator_last_page_button_text
		#region Igx_paginator_next_page_button_text

		private String _igx_paginator_next_page_button_text;



		#region ClientName

		[ClientName("igx_paginator_next_page_button_text")]
		#endregion // ClientName
		public String Igx_paginator_next_page_button_text
		{
			get { return this._igx_paginator_next_page_button_text; }
			set 
			{ 
				this._igx_paginator_next_page_button_text = value; 
				// Last of the six text properties; FillMetadata lists all six with the type
				// String.
				MarkDirty("Igx_paginator_next_page_button_text");
			}
		}



		#endregion // Igx_paginator_next_page_button_text

    }

    public class WebPaginatorResourceStringsDescriptionMetadata
    {
        #region Private Members
        /// <summary>
        /// Shared by every context; it is filled on the first EnsureMetadata call and reused
        /// afterwards.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // Returns early for a context that has already seen this dictionary, so MarkSeen runs
            // once per context.
            if (context.HasMetadata(_metadata) == true)
                return;

            context.MarkSeen(_metadata);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // There is no base FillMetadata call here: the description derives directly from
            // Description, so the dictionary holds only these keys.
            metadata["__qualifiedNameTS"] = "String:PaginatorResourceStrings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Each text property is recorded with a plain String type and no further detail after
            // the kind.
            metadata["Igx_paginator_label"] = "String";
            metadata["Igx_paginator_pager_text"] = "String";
            metadata["Igx_paginator_first_page_button_text"] = "String";
            metadata["Igx_paginator_previous_page_button_text"] = "String";
            metadata["Igx_paginator_last_page_button_text"] = "String";
            metadata["Igx_paginator_next_page_button_text"] = "String";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory builds a new, empty description each time it is invoked.
            context.RegisterDescriptionConstructor("WebPaginatorResourceStrings", () => { return new WebPaginatorResourceStringsDescription(); });

            // This runs even when EnsureMetadata returned early for this context.
            context.Register("WebPaginatorResourceStrings", _metadata);
        }
        #endregion // Public Methods
    }
}
