/*
 * Describes the argument of a target-property-updating event. TargetRef and ValueRef are strings
 * that the metadata types as DataRef, and PropertyPath is a plain string. Each setter stores the
 * value and passes the property name to MarkDirty. Type returns the fixed name under which the
 * metadata class registers this description.
 */
#region Using Directives

using System;
using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription : Description
	{		
		#region Properties
		
		public virtual String Type
		{
			get
			{
				return "PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs";
			}
		}
		
        private string _targetRef;
        [ClientName("targetRef")]
		public string TargetRef
		{
			get
			{
				return _targetRef;
			}

			set
			{
				_targetRef = value;
				MarkDirty( "TargetRef" );
			}
		}
		
        private string _valueRef;
        [ClientName("valueRef")]
		public string ValueRef
		{
			get
			{
				return _valueRef;
			}

			set
			{
				_valueRef = value;
				MarkDirty( "ValueRef" );
			}
		}
		
        private string _propertyPath;
        [ClientName("propertyPath")]
		public string PropertyPath
		{
			get
			{
				return _propertyPath;
			}

			set
			{
				_propertyPath = value;
				MarkDirty( "PropertyPath" );
			}
		}
		#endregion
	}
}
