/*
 * Describes data binding event arguments through two reference strings, one for the resolved value
 * and one for the row object. Each is marked dirty by name when set.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DataBindingEventArgsDescription : Description
	{

		private string _resolvedValueRef;
		private string _rowObjectRef;


		public virtual string Type
		{
			get { return "DataBindingEventArgs"; }
		}
		
		public DataBindingEventArgsDescription()
		{
		} 

		/// <summary>
		/// Both references start null and are stored without checks. The metadata declares each one
		/// as a DataRef.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("resolvedValueRef")]
		public string ResolvedValueRef
		{ 
			get { return _resolvedValueRef; }
			set
			{
				_resolvedValueRef = value;
				this.MarkDirty("ResolvedValueRef");
			}
		}
                
		[Infragistics.Portable.Runtime.ClientNameAttribute("rowObjectRef")]
		public string RowObjectRef
		{ 
			get { return _rowObjectRef; }
			set
			{
				_rowObjectRef = value;
				this.MarkDirty("RowObjectRef");
			}
		}
	}
}
