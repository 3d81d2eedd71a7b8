/*
 * Describes the comparison filter condition as a dirty-tracked object and registers its
 * property-type map with a TypeDescriptionContext. Each setter stores its value and calls
 * MarkDirty with the property name, which matches the key FillMetadata writes for it. The metadata
 * class builds its static map once. It seeds the map from
 * ColumnFilterConditionDescriptionMetadata.FillMetadata, then adds its own three properties and
 * the operator name list. Register then adds a constructor and the map under the name that Type
 * returns.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ColumnComparisonFilterConditionDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ColumnComparisonFilterConditionDescription : ColumnFilterConditionDescription
    {
        private string _operator;
        private string _valueRef;
        private bool _isCaseSensitive;

        /// <summary>
        /// Returns the same string Register uses as the key for both the constructor and the
        /// metadata, so the two must change together.
        /// </summary>
        override public string Type {
            get {
                return "ColumnComparisonFilterCondition";
            }
        }

        public ColumnComparisonFilterConditionDescription()
        { }

        [ClientName("operator")]
        public string Operator {
            get { return _operator; }
            // MarkDirty runs on every assignment, even when the new value equals the old one.
            set {
            _operator = value;
            MarkDirty("Operator");
            }
        }

        [ClientName("valueRef")]
        public string ValueRef {
            get { return _valueRef; }
            set {
            _valueRef = value;
            MarkDirty("ValueRef");
            }
        }

        [ClientName("isCaseSensitive")]
        public bool IsCaseSensitive {
            get { return _isCaseSensitive; }
            set {
            _isCaseSensitive = value;
            MarkDirty("IsCaseSensitive");
            }
        }
    }

    #region ColumnComparisonFilterConditionDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ColumnComparisonFilterCondition.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ColumnComparisonFilterConditionDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base entries go in first. Because later indexer writes overwrite earlier ones, a
            // key added below would replace a base key with the same name.
            ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);
            metadata["Operator"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // Lists the 45 allowed operator names, separated by semicolons, for the
            // ExportedType:string entry just above.
            metadata["Operator@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["IsCaseSensitive"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda builds a new, unset description on each call instead of reusing one
            // instance.
            context.RegisterDescriptionConstructor("ColumnComparisonFilterCondition", ()=>{ return new ColumnComparisonFilterConditionDescription(); });
            context.Register("ColumnComparisonFilterCondition", _metadata);
        }
    }
    #endregion //ColumnComparisonFilterConditionDescriptionMetadata
}
