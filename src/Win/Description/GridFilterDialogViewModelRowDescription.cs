/*
 * Describes one row of the filter dialog: a string array of operators, the current operator, an
 * integer array and two operand reference strings. Setters store values as given and call
 * MarkDirty with the property name. Nothing checks that CurrentOperator appears in Operators or
 * that OperandNumber has the same length as Operators.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class GridFilterDialogViewModelRowDescription : Description
    {
        #region Members

		/// <summary>
		/// Arrays are held by reference, so changing their elements does not mark the property
		/// dirty.
		/// </summary>
		private string[] _operators;
		private string _currentOperator;
		private int[] _operandNumber;
		private string _operand1Ref;
		private string _operand2Ref;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridFilterDialogViewModelRow"; } }
        #region Operators
		[ClientName("operators")]
        public string[] Operators {
			get { return this._operators; }
			set {
				this._operators = value;
				MarkDirty("Operators");
			}
        }
 
        #endregion

        #region CurrentOperator
		[ClientName("currentOperator")]
        public string CurrentOperator {
			get { return this._currentOperator; }
			set {
				this._currentOperator = value;
				MarkDirty("CurrentOperator");
			}
        }
 
        #endregion

        #region OperandNumber
		/// <summary>
		/// Both null and empty arrays are accepted.
		/// </summary>
		[ClientName("operandNumber")]
        public int[] OperandNumber {
			get { return this._operandNumber; }
			set {
				this._operandNumber = value;
				MarkDirty("OperandNumber");
			}
        }
 
        #endregion

        #region Operand1Ref
		/// <summary>
		/// Stored as plain strings; the metadata describes both operand references as DataRef
		/// entries.
		/// </summary>
		[ClientName("operand1Ref")]
        public string Operand1Ref {
			get { return this._operand1Ref; }
			set {
				this._operand1Ref = value;
				MarkDirty("Operand1Ref");
			}
        }
 
        #endregion

        #region Operand2Ref
		[ClientName("operand2Ref")]
        public string Operand2Ref {
			get { return this._operand2Ref; }
			set {
				this._operand2Ref = value;
				MarkDirty("Operand2Ref");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}
