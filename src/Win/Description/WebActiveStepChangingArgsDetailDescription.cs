/*
 * Describes the detail of a pending active-step change, holding the old and new step indices as
 * doubles; each setter stores its value and then calls MarkDirty with the property name.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebActiveStepChangingArgsDetailDescription : Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangingArgsDetail";
        /// <summary>
        /// OldIndex and NewIndex are separate fields, and neither setter reads the other. Nothing
        /// keeps them different or in order, and both start at 0.
        /// </summary>
        private double _oldIndex;
        private double _newIndex;
        
        public virtual string Type
        {
            get
            {
                return "WebActiveStepChangingArgsDetail";
            }
        }
        
        [ClientName("oldIndex")]
        public double OldIndex
        {
            get
            {
                return _oldIndex;
            }
            set
            {
                _oldIndex = value;
                MarkDirty("OldIndex");
            }
        }
        
        [ClientName("newIndex")]
        public double NewIndex
        {
            get
            {
                return _newIndex;
            }
            set
            {
                _newIndex = value;
                MarkDirty("NewIndex");
            }
        }
    }
}
