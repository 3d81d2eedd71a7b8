/*
 * Describes a size scale as seven stored settings: global bounds, value bounds, a logarithmic flag
 * with its base, and a property-updated event reference. Each setter stores the value and calls
 * MarkDirty under the key that SizeScaleDescriptionMetadata uses.
 */
using System;
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;




#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class SizeScaleDescription : Description
    {
		#region Fields
		/// <summary>
		/// No setter compares a minimum with its maximum or checks LogarithmBase, so inverted
		/// bounds or a base of 0 are kept. The numbers start at 0 and IsLogarithmic at false.
		/// </summary>
		double _globalMinimum;
		double _globalMaximum;
		double _minimumValue;
		double _maximumValue;
		bool _isLogarithmic;
		int _logarithmBase;
		/// <summary>
		/// Backs PropertyUpdatedRef; the field name drops the Ref suffix.
		/// </summary>
		string _propertyUpdated;

		#endregion //Fields

		
		public virtual string Type{ get{ return @"SizeScale";} } public SizeScaleDescription(){}

		#region Properties

		#region GlobalMinimum

		[ClientName("globalMinimum")]
		public double GlobalMinimum
		{
			get { return _globalMinimum; }
			set
			{
				_globalMinimum = value;
				this.MarkDirty("GlobalMinimum");
			}
		}
		#endregion //GlobalMinimum

		#region GlobalMaximum

		[ClientName("globalMaximum")]
		public double GlobalMaximum
		{
			get { return _globalMaximum; }
			set
			{
				_globalMaximum = value;
				this.MarkDirty("GlobalMaximum");
			}
		}
		#endregion //GlobalMaximum

		#region MinimumValue

		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return _minimumValue; }
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		#endregion //MinimumValue

		#region MaximumValue

		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return _maximumValue; }
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		#endregion //MaximumValue

		#region IsLogarithmic

		[ClientName("isLogarithmic")]
		public bool IsLogarithmic
		{
			get { return _isLogarithmic; }
			set
			{
				_isLogarithmic = value;
				this.MarkDirty("IsLogarithmic");
			}
		}
		#endregion //IsLogarithmic

		#region LogarithmBase

		[ClientName("logarithmBase")]
		public int LogarithmBase
		{
			get { return _logarithmBase; }
			set
			{
				_logarithmBase = value;
				this.MarkDirty("LogarithmBase");
			}
		}
		#endregion //LogarithmBase

		#region PropertyUpdatedRef

		[NativeProperty]
		[ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			get { return _propertyUpdated; }
			set
			{
				_propertyUpdated = value;
				this.MarkDirty("PropertyUpdatedRef");
			}
		}
		#endregion //PropertyUpdatedRef
		#endregion //Properties
    }
}
