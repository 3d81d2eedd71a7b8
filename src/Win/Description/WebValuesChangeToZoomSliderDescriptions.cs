using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
#pragma warning disable 436

namespace Infragistics.Win.Description
{
    /// <summary>
    /// ValuesChange object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class WebValuesChangeDescription : global::Infragistics.Win.Description.Description
    {
        private global::Infragistics.Win.Description.WebPivotValueDescription[] _values;
        public virtual string Type 
        { 
            get 
            {
                return "WebValuesChange";
            } 
        }
        public WebValuesChangeDescription() {}

        #region Values

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("values")]
        public global::Infragistics.Win.Description.WebPivotValueDescription[] Values
        {
            get 
            {
                return _values;
            }
            set
            {
                _values = value;

                this.MarkDirty("Values");
            }
        }
      
        #endregion
    }
    public class WebValuesChangeDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        

			global::Infragistics.Win.Description.WebPivotValueDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = ("String:ValuesChange");
            metadata["__packageNameWC"] = ("String:grids");
            metadata["__skipModuleRegisterWebComponents"] = ("Boolean");            
            metadata["__importOverrideWebComponents"] = ("String:igniteui-webcomponents-grids/grids/combined");
            metadata["__importTypesWebComponents"] = ("String:igniteui-webcomponents-grids/grids");
			metadata["__isPlainObject"] = ("Boolean");
            metadata["__skipSuffix"] = ("Boolean");
          
			
			metadata["Values"] = ("Array:WebPivotValueDescription:PivotValue");
           
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);            
            context.RegisterDescriptionConstructor("WebValuesChange", () => { return new global::Infragistics.Win.Description.WebValuesChangeDescription(); } );
			context.Register("WebValuesChange", _metadata);
		}
	}
    /// <summary>
    /// ValuesChangeDetail object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class WebValuesChangeDetailDescription : global::Infragistics.Win.Description.Description
    {
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "ValuesChangeDetail";
        private global::Infragistics.Win.Description.WebPivotValueDescription[] _values;
        public virtual string Type 
        { 
            get 
            {
                return "WebValuesChangeDetail";
            } 
        }
        public WebValuesChangeDetailDescription() {}

        #region Values

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("values")]
        public global::Infragistics.Win.Description.WebPivotValueDescription[] Values
        {
            get 
            {
                return _values;
            }
            set
            {
                _values = value;

                this.MarkDirty("Values");
            }
        }
      
        #endregion
    }
    public class WebValuesChangeDetailDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        

			global::Infragistics.Win.Description.WebPivotValueDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = ("String:ValuesChangeDetail");
            metadata["__packageNameWC"] = ("String:grids");
            metadata["__skipModuleRegisterWebComponents"] = ("Boolean");            
            metadata["__importOverrideWebComponents"] = ("String:igniteui-webcomponents-grids/grids/combined");
            metadata["__importTypesWebComponents"] = ("String:igniteui-webcomponents-grids/grids");
			metadata["__isPlainObject"] = ("Boolean");
            metadata["__skipSuffix"] = ("Boolean");
          
			
			metadata["Values"] = ("Array:WebPivotValueDescription:PivotValue");
           
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebValuesChangeDetail", () => { return new global::Infragistics.Win.Description.WebValuesChangeDetailDescription(); } );
			context.Register("WebValuesChangeDetail", _metadata);
		}
	}
    /// <summary>
    /// ValuesChangeEventArgs object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class WebValuesChangeEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "ValuesChangeEventArgs";
        private global::Infragistics.Win.Description.WebValuesChangeDetailDescription _detail;
        public virtual string Type 
        { 
            get 
            {
                return "WebValuesChangeEventArgs";
            } 
        }
        public WebValuesChangeEventArgsDescription() {}

        #region Detail

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public global::Infragistics.Win.Description.WebValuesChangeDetailDescription Detail
        {
            get 
            {
                return _detail;
            }
            set
            {
                _detail = value;

                this.MarkDirty("Detail");
            }
        }
      
        #endregion
    }
    public class WebValuesChangeEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        

			global::Infragistics.Win.Description.WebValuesChangeDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = ("String:ValuesChangeEventArgs");          
          
			
			metadata["Detail"] = ("ExportedType:WebValuesChangeDetail");
           
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebValuesChangeEventArgs", () => { return new global::Infragistics.Win.Description.WebValuesChangeEventArgsDescription(); } );
			context.Register("WebValuesChangeEventArgs", _metadata);
		}
	}
    /// <summary>
    /// WrapperExpression object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public abstract class WrapperExpressionDescription : global::Infragistics.Win.Description.FilterExpressionDescription
    {
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "WrapperExpression";
        private global::Infragistics.Win.Description.FilterExpressionDescription _innerExpression;
        private global::Infragistics.Win.Description.FilterExpressionDescription _expression;
        private string _propertyName;
        public override string Type 
        { 
            get 
            {
                return "WrapperExpression";
            } 
        }
        public WrapperExpressionDescription() {}

        #region InnerExpression

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("innerExpression")]
        public global::Infragistics.Win.Description.FilterExpressionDescription InnerExpression
        {
            get 
            {
                return _innerExpression;
            }
            set
            {
                _innerExpression = value;

                this.MarkDirty("InnerExpression");
            }
        }
      
        #endregion

        #region Expression

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("expression")]
        public global::Infragistics.Win.Description.FilterExpressionDescription Expression
        {
            get 
            {
                return _expression;
            }
            set
            {
                _expression = value;

                this.MarkDirty("Expression");
            }
        }
      
        #endregion

        #region PropertyName

        [global::Infragistics.Portable.Runtime.ClientNameAttribute("propertyName")]
        public string PropertyName
        {
            get 
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;

                this.MarkDirty("PropertyName");
            }
        }
      
        #endregion
    }
    public class WrapperExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        

			global::Infragistics.Win.Description.FilterExpressionDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            global::Infragistics.Win.Description.FilterExpressionDescriptionMetadata.FillMetadata(metadata);

			
			metadata["InnerExpression"] = ("ExportedType:IFilterExpression");
           
			
			metadata["Expression"] = ("ExportedType:FilterExpression");
           
			
			metadata["PropertyName"] = ("String");
           
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            
			context.Register("WrapperExpression", _metadata);
		}
	}
    /// <summary>
    /// YearToDateExpression object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class YearToDateExpressionDescription : global::Infragistics.Win.Description.WrapperExpressionDescription
    {
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "YearToDateExpression";
        public override string Type 
        { 
            get 
            {
                return "YearToDateExpression";
            } 
        }
        public YearToDateExpressionDescription() {}
    }
    public class YearToDateExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            global::Infragistics.Win.Description.WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
          
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("YearToDateExpression", () => { return new global::Infragistics.Win.Description.YearToDateExpressionDescription(); } );
			context.Register("YearToDateExpression", _metadata);
		}
	}
    /// <summary>
    /// YesterdayExpression object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class YesterdayExpressionDescription : global::Infragistics.Win.Description.WrapperExpressionDescription
    {
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        static string __marshalByValueAlias = "YesterdayExpression";
        public override string Type 
        { 
            get 
            {
                return "YesterdayExpression";
            } 
        }
        public YesterdayExpressionDescription() {}
    }
    public class YesterdayExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
			if (context.HasMetadata(_metadata))
			{
				return;
			}
            context.MarkSeen(_metadata);        
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            global::Infragistics.Win.Description.WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
          
		}

		public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("YesterdayExpression", () => { return new global::Infragistics.Win.Description.YesterdayExpressionDescription(); } );
			context.Register("YesterdayExpression", _metadata);
		}
	}
    /// <summary>
    /// ZoomSlider object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ZoomSliderDescriptionModule
    {
        public ZoomSliderDescriptionModule()
        {
        }

        #region Register
        public static void Register(global::Infragistics.Win.Description.TypeDescriptionContext context)
        {
		
            global::Infragistics.Win.Description.ZoomSliderDescriptionMetadata.Register(context);
		    
		}
        #endregion Register
    }
}
