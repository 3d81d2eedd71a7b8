/*
 * Holds the settings of an operation filter expression: a property name, a value reference, left
 * and right sub-expressions and an operator name, each kept in a plain field. Every setter stores
 * the value and then calls MarkDirty with the property's name. That name matches the key used in
 * OperationFilterExpressionDescriptionMetadata, so the recorded names line up with the registered
 * metadata.
 */
namespace Infragistics.Win.Description 
{
    using System;
    using System.ComponentModel;
    using Infragistics.Win.DataVisualization;
    using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontHide()]
    [DontObfuscate()]                                		               
    public class OperationFilterExpressionDescription : FilterExpressionDescription
    {   
      	#region Methods 
        
        #region Public Virtuals

        public override string Type
        {
            get { return "OperationFilterExpression"; }
        }

        #endregion //Public Virtuals     
		
		#region ClientName="propertyName"
		private string _propertyName;
		
		[ClientName("propertyName")]
		public string PropertyName
		{ 
			get
			{
				return this._propertyName;
			}
			set
			{
				this._propertyName = value;
				MarkDirty("PropertyName");
			}
		}
		#endregion //ClientName="propertyName"
		#region ClientName="valueRef"
		private string _valueRef;
		
		[ClientName("valueRef")]
		public string ValueRef
		{ 
			get
			{
				return this._valueRef;
			}
			set
			{
				this._valueRef = value;
				MarkDirty("ValueRef");
			}
		}
		#endregion //ClientName="valueRef"
		#region ClientName="left"
		/// <summary>
		/// Left and Right hold references to other FilterExpressionDescription objects, so
		/// expressions nest into a tree. Changes made later inside a child do not call MarkDirty on
		/// this parent.
		/// </summary>
		private FilterExpressionDescription _left;
		
		[ClientName("left")]
		public FilterExpressionDescription Left
		{ 
			get
			{
				return this._left;
			}
			set
			{
				this._left = value;
				MarkDirty("Left");
			}
		}
		#endregion //ClientName="left"
		#region ClientName="right"
		private FilterExpressionDescription _right;
		
		[ClientName("right")]
		public FilterExpressionDescription Right
		{ 
			get
			{
				return this._right;
			}
			set
			{
				this._right = value;
				MarkDirty("Right");
			}
		}
		#endregion //ClientName="right"
		#region ClientName="operator"
		/// <summary>
		/// Kept as a string. The metadata class records a semicolon-separated list of operator
		/// names under the Operator@names key.
		/// </summary>
		private string _operator;
		
		[ClientName("operator")]
		public string Operator
		{ 
			get
			{
				return this._operator;
			}
			set
			{
				this._operator = value;
				MarkDirty("Operator");
			}
		}
		#endregion //ClientName="operator"
   
		#region Marshaling   
      
		[DontObfuscate()]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the Type string returned above.
		/// </summary>
		[DontObfuscate()]
		private static string __marshalByValueAlias = "OperationFilterExpression";
		#endregion //Marshaling
   
        #endregion //Methods      
    }
}
