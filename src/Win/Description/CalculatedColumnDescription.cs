/*
 * Declares a description with no settings of its own; it only reports the type name
 * "CalculatedColumn", the key its metadata class registers a factory for.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public class CalculatedColumnDescription : Description
    {
		#region Constructor

        public CalculatedColumnDescription()
        {
            
        }

		#endregion // Constructor

        public virtual string Type
        {
            get
            {
                return "CalculatedColumn";
            }
        }
    }
}
