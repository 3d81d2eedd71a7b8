/*
 * Models one sorting expression as a field name, a direction, a case flag and a strategy, and
 * derives from WebBaseEventArgsDescription. The direction is kept as a string, and the metadata
 * maps it to an exported type whose names pair by position with numeric constants. Registering it
 * first registers WebSortingStrategy in the same context, because the Strategy entry refers to
 * that type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebSortingExpressionDescription : WebBaseEventArgsDescription
	{
		private string _fieldName;
		/// <summary>
		/// Held as a string, and the metadata lists None, Asc and Desc as its names.
		/// </summary>
		private string _dir;
		private bool _ignoreCase;
		/// <summary>
		/// Null until it is assigned, and the setter stores the reference it is given.
		/// </summary>
		private WebSortingStrategyDescription _strategy;

        public override string Type
        {
            get { return "WebSortingExpression"; }
        }

        [ClientName("fieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                _fieldName = value;
                MarkDirty("FieldName");
            }
        }
        [ClientName("dir")]
        public string Dir
        {
            get { return _dir; }
            set
            {
                _dir = value;
                MarkDirty("Dir");
            }
        }
        [ClientName("ignoreCase")]
        public bool IgnoreCase
        {
            get { return _ignoreCase; }
            set
            {
                _ignoreCase = value;
                MarkDirty("IgnoreCase");
            }
        }
        [ClientName("strategy")]
        public WebSortingStrategyDescription Strategy
        {
            get { return _strategy; }
            set
            {
                _strategy = value;
                MarkDirty("Strategy");
            }
        }

		#region Constructors

		public WebSortingExpressionDescription()
		{
		}

		#endregion

		[DontObfuscate]
        static private bool __marshalByValue = true;

        [DontObfuscate]
        static private string __marshalByValueAlias = "SortingExpression";
	}


	public class WebSortingExpressionDescriptionMetadata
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
            context.MarkSeen(_metadata);
            // This line runs only the first time a context sees this table, so registering sorting
            // expressions again does not register the strategy again.
            WebSortingStrategyDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so keys set afterwards override them.
            WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SortingExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["Dir"] = "ExportedType:string:SortingDirection";
            // Names and constant values pair by position, giving None 0, Asc 1 and Desc 2. Both
            // lists must keep the same count and order.
            metadata["Dir@names"] = "None;Asc;Desc";
            metadata["Dir@constantValues"] = "0;1;2";
            metadata["IgnoreCase"] = "Boolean";
            metadata["Strategy"] = "ExportedType:WebSortingStrategy";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingExpression", () => { return new WebSortingExpressionDescription(); });
            context.Register("WebSortingExpression", _metadata);
		}
	}

}
