/*
 * Describes a search request as a plain property bag: search text, case and exact-match flags, an
 * active match index and a match cache reference. Each setter stores its value and calls MarkDirty
 * with the C# property name, which is also the key FillMetadata uses for that property. The
 * ClientName gives the lower-camel name instead. WebSearchInfoDescriptionMetadata builds a static
 * dictionary of type tags once. Register passes that dictionary and a constructor lambda to the
 * TypeDescriptionContext under "WebSearchInfo".
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSearchInfoDescription : Description
	{
		private String _searchText;

        private bool _caseSensitive;

        private bool _exactMatch;

        private double _activeMatchIndex;

        private String _matchInfoCacheRef;

		/// <summary>
		/// Returns the same string that Register uses as its key for both the constructor and the
		/// metadata. It is virtual so a subclass can report its own key.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSearchInfo";
			}
		}

		public WebSearchInfoDescription() : base()
		{
		}

        [ClientName("searchText")]
        public String SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                _searchText = value;
                MarkDirty("SearchText");
            }
        }
        [ClientName("caseSensitive")]
        public bool CaseSensitive
        {
            get
            {
                return _caseSensitive;
            }
            set
            {
                _caseSensitive = value;
                MarkDirty("CaseSensitive");
            }
        }
        [ClientName("exactMatch")]
        public bool ExactMatch
        {
            get
            {
                return _exactMatch;
            }
            set
            {
                _exactMatch = value;
                MarkDirty("ExactMatch");
            }
        }
        [ClientName("activeMatchIndex")]
        public double ActiveMatchIndex
        {
            get
            {
                return _activeMatchIndex;
            }
            set
            {
                // Stored as a double, which matches its "Number:double" tag. Nothing here checks
                // it against how many matches exist.
                _activeMatchIndex = value;
                MarkDirty("ActiveMatchIndex");
            }
        }
        [ClientName("matchInfoCacheRef")]
        public String MatchInfoCacheRef
        {
            get
            {
                return _matchInfoCacheRef;
            }
            set
            {
                _matchInfoCacheRef = value;
                MarkDirty("MatchInfoCacheRef");
            }
        }
	}

	public class WebSearchInfoDescriptionMetadata
	{
		/// <summary>
		/// Built on the first EnsureMetadata call and reused for every later context.
		/// </summary>
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// When the context already holds this dictionary, only MarkSeen is skipped. Register
			// still goes on to register the constructor and the metadata again.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Keys that begin with two underscores describe the type itself. The other keys name a
			// property and give its type tag.
			metadata["__qualifiedNameTS"] = "String:SearchInfo";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["SearchText"] = "String";
			metadata["CaseSensitive"] = "Boolean";
			metadata["ExactMatch"] = "Boolean";
			metadata["ActiveMatchIndex"] = "Number:double";
			// Tagged as "DataRef:object" rather than "String", even though the property holds a
			// string.
			metadata["MatchInfoCacheRef"] = "(w:MatchInfoCache,wf:MatchInfoCache)DataRef:object";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			// Must run first, because _metadata is null until EnsureMetadata fills it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSearchInfo", () => new WebSearchInfoDescription());
			context.Register("WebSearchInfo", _metadata);
		}
	}
}
