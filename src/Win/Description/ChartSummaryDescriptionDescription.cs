/*
 * Describes one summary for chart data: the field to summarize, the operand as a string, an alias
 * and a calculator display name, plus a string reference for the provideCalculator event. Each
 * setter stores its value and passes the property's own name to MarkDirty, matching the keys in
 * ChartSummaryDescriptionDescriptionMetadata. Type returns the "ChartSummaryDescription" key used
 * there.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class ChartSummaryDescriptionDescription : Description
    {
        public virtual string Type { get { return "ChartSummaryDescription"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ChartSummaryDescription";

        public  ChartSummaryDescriptionDescription() : base() { }

            
        private string _field;
        [ClientName("field")]
        public string Field 
        { 

            get
            {
                return _field;
            }
            set
            {
                _field = value;
                MarkDirty("Field");
                
            }
        }

            
        /// <summary>
        /// Any string is accepted here. The metadata names Min, Max, Sum, Average, Count and Custom
        /// as its values.
        /// </summary>
        private string _operand;
        [ClientName("operand")]
        public string Operand 
        { 

            get
            {
                return _operand;
            }
            set
            {
                _operand = value;
                MarkDirty("Operand");
                
            }
        }

            
        private string _alias;
        [ClientName("alias")]
        public string Alias 
        { 

            get
            {
                return _alias;
            }
            set
            {
                _alias = value;
                MarkDirty("Alias");
                
            }
        }

            
        private string _calculatorDisplayName;
        [ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName 
        { 

            get
            {
                return _calculatorDisplayName;
            }
            set
            {
                _calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
                
            }
        }

            
        /// <summary>
        /// The backing field is named without the Ref suffix, while the property, its client name
        /// and the metadata key all end in Ref.
        /// </summary>
        private string _provideCalculator;
        /// <summary>
        /// Marked NativeProperty, unlike the other properties in this class, and mapped in metadata
        /// as an EventRef to provideCalculator.
        /// </summary>
        [NativeProperty]
        [ClientName("provideCalculatorRef")]
        public string ProvideCalculatorRef 
        { 

            get
            {
                return _provideCalculator;
            }
            set
            {
                _provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
                
            }
        }
    }
}
