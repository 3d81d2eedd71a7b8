/*
 * Carries the state of a slice click: selected and exploded flags plus a reference to the event
 * that triggered it. Each setter stores the value and marks the property dirty under its own name.
 */
using System;
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;




#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class SliceClickEventArgsDescription : Description
    {
		#region Fields
		/// <summary>
		/// Both flags start as false and are marked dirty only once they are set.
		/// </summary>
		bool _isSelected;
		bool _isExploded;
		/// <summary>
		/// Named like the event references elsewhere, but the metadata describes OriginalEventRef
		/// as a DataRef, not an EventRef.
		/// </summary>
		string _originalEventRef;

		#endregion //Fields

		
		public virtual string Type{ get{ return @"SliceClickEventArgs";} } public SliceClickEventArgsDescription(){}

		#region Properties

		#region IsSelected

		[ClientName("isSelected")]
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				_isSelected = value;
				this.MarkDirty("IsSelected");
			}
		}
		#endregion //IsSelected

		#region IsExploded

		[ClientName("isExploded")]
		public bool IsExploded
		{
			get { return _isExploded; }
			set
			{
				_isExploded = value;
				this.MarkDirty("IsExploded");
			}
		}
		#endregion //IsExploded

		#region OriginalEventRef

		/// <summary>
		/// Gets or sets the original event that triggered this slice click event.
		/// </summary>
		[ClientName("originalEventRef")]
		public string OriginalEventRef
		{
			get { return _originalEventRef; }
			set
			{
				_originalEventRef = value;
				this.MarkDirty("OriginalEventRef");
			}
		}
		#endregion //OriginalEventRef
		#endregion //Properties
    }
}
