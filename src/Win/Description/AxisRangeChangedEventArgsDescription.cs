using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of an axis range change that carries the old and the new minimum and maximum
    /// values.
    /// </summary>
    [DontHide, DontObfuscate]
    public class AxisRangeChangedEventArgsDescription : Description
    {
        #region Members

        private double _oldMinimumValue;
        private double _minimumValue;
        private double _oldMaximumValue;
        private double _maximumValue;

		#endregion // Members

		#region Constructor

        public AxisRangeChangedEventArgsDescription()
        {
            
        }

		#endregion // Constructor

        /// <summary>
        /// Must match the key used by AxisRangeChangedEventArgsDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "AxisRangeChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Gets the previous/old value of the 'MinimumValue' of the axis.
        /// </summary>
        [ClientName("oldMinimumValue")]
        public double OldMinimumValue 
        {
            get
            {
                return _oldMinimumValue;
            }
            set
            {
                _oldMinimumValue = value;
                // Old and new values are marked separately, so a receiver may see only some of the
                // four values set.
                MarkDirty("OldMinimumValue");
            }
        }
        
        /// <summary>
        /// Gets the new/current value of the 'MinimumValue' of the axis.
        /// </summary>
        [ClientName("minimumValue")]
        public double MinimumValue 
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        
        /// <summary>
        /// Gets the previous/old value of the 'MaximumValue' of the axis.
        /// </summary>
        [ClientName("oldMaximumValue")]
        public double OldMaximumValue 
        {
            get
            {
                return _oldMaximumValue;
            }
            set
            {
                _oldMaximumValue = value;
                MarkDirty("OldMaximumValue");
            }
        }
        
        /// <summary>
        /// Gets the new/current value of the 'MaximumValue' of the axis.
        /// </summary>
        [ClientName("maximumValue")]
        public double MaximumValue 
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
    }
}
