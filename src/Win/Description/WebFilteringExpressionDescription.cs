/*
 * Describes one filtering expression: a field name, a filtering operation as the condition, a
 * search value of any type, and a case flag. It is marshalled by value under the alias
 * FilteringExpression, and each setter marks its property dirty.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebFilteringExpressionDescription : Infragistics.Win.Description.Description
    {
        public WebFilteringExpressionDescription() 
        {
        }

        [ClientName("fieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                this._fieldName = value;
                MarkDirty("FieldName");
            }
        }

        /// <summary>
        /// Condition holds a filtering operation description and is null until assigned.
        /// </summary>
        [ClientName("condition")]
        public WebFilteringOperationDescription Condition
        {
            get { return _condition; }
            set
            {
                this._condition = value;
                MarkDirty("Condition");
            }
        }

        /// <summary>
        /// SearchVal is typed object, so it can hold a value of any type; it is stored as assigned,
        /// with no conversion.
        /// </summary>
        [ClientName("searchVal")]
        public object SearchVal
        {
            get { return _searchVal; }
            set
            {
                this._searchVal = value;
                MarkDirty("SearchVal");
            }
        }

        /// <summary>
        /// IgnoreCase starts false until set.
        /// </summary>
        [ClientName("ignoreCase")]
        public bool IgnoreCase
        {
            get { return _ignoreCase; }
            set
            {
                this._ignoreCase = value;
                MarkDirty("IgnoreCase");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "FilteringExpression";
        public virtual string Type
        {
            get
            {
                return "WebFilteringExpression";
            }
        }

        #region Private Members

        #region _fieldName
        private string _fieldName;
        #endregion //_fieldName

        #region _condition
        private WebFilteringOperationDescription _condition;
        #endregion //_condition

        #region _searchVal
        private object _searchVal;
        #endregion //_searchVal

        #region _ignoreCase
        private bool _ignoreCase;
        #endregion //_ignoreCase

        #endregion //Private Members

    }
}
