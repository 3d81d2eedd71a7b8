/*
 * Extends the column filter condition description with a value reference, an Id and an Index. It
 * overrides Type to return "ColumnCustomFilterCondition", the key its metadata class registers
 * under. Each setter stores the value and passes the property name to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class ColumnCustomFilterConditionDescription : ColumnFilterConditionDescription
    {
        /// <summary>
        /// A reference string, not the value itself. The metadata maps it to Value on the w and wf
        /// targets as a DataRef.
        /// </summary>
        private String _valueRef;
        
        [ClientName("valueRef")]
        public String ValueRef
        {
            get
            { 
                return this._valueRef; 
            }
            set
            { 
                this._valueRef = value;
                this.MarkDirty("ValueRef");
            }
        }
        
        public override String Type
        {
            get
            { 
                return "ColumnCustomFilterCondition";
            }
        }
        
        private String _id;
        
        [ClientName("id")]
        public String Id
        {
            get
            { 
                return this._id; 
            }
            set
            { 
                this._id = value;
                this.MarkDirty("Id");
            }
        }
        
        private Int32 _index;
        
        [ClientName("index")]
        public Int32 Index
        {
            get
            { 
                return this._index; 
            }
            set
            { 
                this._index = value;
                this.MarkDirty("Index");
            }
        }
        
    }
}
