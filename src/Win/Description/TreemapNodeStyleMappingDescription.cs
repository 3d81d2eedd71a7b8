/*
 * Extends the node style description with the fields a style mapping needs: target type, minimum
 * and maximum, a value and a mapping mode, while keeping every inherited style property. Each
 * setter stores its value and reports its own name through MarkDirty, matching the keys that
 * TreemapNodeStyleMappingDescriptionMetadata adds after the inherited style keys.
 */
using System;


namespace Infragistics.Win.Description
{
	#region TreemapNodeStyleMappingDescription

	[Infragistics.Portable.Runtime.DontHide()]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class TreemapNodeStyleMappingDescription : TreemapNodeStyleDescription
	{
		#region Members

		private string _targetType;
		/// <summary>
		/// Nothing keeps MinimumValue at or below MaximumValue, and both read 0 until set.
		/// </summary>
		private double _minimumValue;
		private double _maximumValue;
		/// <summary>
		/// Typed as object; the metadata tags Value as Unknown.
		/// </summary>
		private object _value;
		/// <summary>
		/// A free string; the metadata lists Sum, Value and CustomValue as its names, and All,
		/// Parent and Child for TargetType.
		/// </summary>
		private string _mappingMode;
		#endregion // Members

		#region Construction
		#endregion

		#region Override Methods

		#region Type


        /// <summary>
        /// Overrides the virtual Type of TreemapNodeStyleDescription, so the mapping's registration
        /// key is returned even through a base-class reference.
        /// </summary>
        public override string Type
		{
			get
			{
				return "TreemapNodeStyleMapping";
			}
		}
		#region TargetType

        [Infragistics.Portable.Runtime.ClientName("targetType")]
        public string TargetType
		{
			get
			{
				return this._targetType;
			}
            set
            {
                this._targetType = value;
                MarkDirty("TargetType");
            }
		}

		#endregion // TargetType
		#region MinimumValue

        [Infragistics.Portable.Runtime.ClientName("minimumValue")]
        public double MinimumValue
		{
			get
			{
				return this._minimumValue;
			}
            set
            {
                this._minimumValue = value;
                MarkDirty("MinimumValue");
            }
		}

		#endregion // MinimumValue
		#region MaximumValue

        [Infragistics.Portable.Runtime.ClientName("maximumValue")]
        public double MaximumValue
		{
			get
			{
				return this._maximumValue;
			}
            set
            {
                this._maximumValue = value;
                MarkDirty("MaximumValue");
            }
		}

		#endregion // MaximumValue
		#region Value

        [Infragistics.Portable.Runtime.ClientName("value")]
        public object Value
		{
			get
			{
				return this._value;
			}
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
		}

		#endregion // Value
		#region MappingMode

        [Infragistics.Portable.Runtime.ClientName("mappingMode")]
        public string MappingMode
		{
			get
			{
				return this._mappingMode;
			}
            set
            {
                this._mappingMode = value;
                MarkDirty("MappingMode");
            }
		}

		#endregion // MappingMode

		#endregion // Type

		#region Convert

		#endregion // Convert

		#endregion // Override Methods

	}
	#endregion // TreemapNodeStyleMappingDescription
}
