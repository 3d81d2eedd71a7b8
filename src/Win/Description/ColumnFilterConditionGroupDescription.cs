using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ColumnFilterConditionGroupDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ColumnFilterConditionGroupDescription : ColumnFilterConditionDescription
    {
        private bool _usesOrOperator;
        /// <summary>
        /// Holds a single nested condition. The value may itself be a group, which allows nesting.
        /// </summary>
        private ColumnFilterConditionDescription _item;

        override public string Type {
            get {
                return "ColumnFilterConditionGroup";
            }
        }

        public ColumnFilterConditionGroupDescription()
        { }

        /// <summary>
        /// When true, the conditions combine with OR. The default of false leaves AND.
        /// </summary>
        [ClientName("usesOrOperator")]
        public bool UsesOrOperator {
            get { return _usesOrOperator; }
            set {
            _usesOrOperator = value;
            MarkDirty("UsesOrOperator");
            }
        }

        [ClientName("item")]
        public ColumnFilterConditionDescription Item {
            get { return _item; }
            set {
            _item = value;
            MarkDirty("Item");
            }
        }
    }
}
