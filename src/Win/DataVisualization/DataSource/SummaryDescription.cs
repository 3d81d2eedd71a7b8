using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [Portable.Runtime.DontObfuscate]
    [Portable.Runtime.DontHide()]
    public class SummaryDescription
    {
        #region Members

        /// <summary>
        /// Set once the description enters a SummaryDescriptionCollection; after that every setter
        /// throws.
        /// </summary>
        private bool _sealed;

        private string _propertyName;
        private DataSourceSummaryOperand _operand;
        private SummaryCalculator _calculator;

        #endregion //Members

        #region Constructor

        public SummaryDescription()
        {
        }

        public SummaryDescription(string propertyName)
        {
            this.PropertyName = propertyName;
            // Count is the default operand when only a property name is given.
            this.Operand = DataSourceSummaryOperand.Count;
        }

        /// <summary>
        /// Creates an instance of the <see cref="SummaryDescription"/> class.
        /// </summary>
        public SummaryDescription(string propertyName, DataSourceSummaryOperand operand)
        {
            this.PropertyName = propertyName;
            this.Operand = operand;
        }

        #endregion //Constructor

        #region Properties

        #region Public

        #region PropertyName

        /// <summary>
        /// Gets or sets the name of the property to summarize.
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                _propertyName = value;
            }
        }

        #endregion //PropertyName        

        #region Operand

        /// <summary>
        /// Gets or sets the operand to apply.
        /// </summary>
        public DataSourceSummaryOperand Operand
        {
            get { return _operand; }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                _operand = value;

                // Setting the operand also replaces Calculator; Custom and other values leave the
                // current Calculator in place, so set a custom Calculator after the operand.
                switch (_operand)
                {
                    case DataSourceSummaryOperand.Min:
                        this.Calculator = new MinSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Max:
                        this.Calculator = new MaxSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Sum:
                        this.Calculator = new SumSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Average:
                        this.Calculator = new AverageSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Count:
                        this.Calculator = new CountSummaryCalculator();
                        break;
                }
            }
        }

        #endregion //Operand

        #region Alias

        /// <summary>
        /// Gets or sets the alias for this summary.
        /// </summary>
        public string Alias { get; set; }

        #endregion //Alias     

        #region Calculator

        /// <summary>
        /// Gets or sets the calculator to use to calculate a summary.
        /// </summary>
        public SummaryCalculator Calculator
        {
            get { return _calculator; }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                _calculator = value;
            }
        }

        #endregion //Calculator

        #endregion // Public

        #endregion //Properties

        #region Events

        #region ProvideCalculator

        /// <summary>
        /// Event raised when a provide calculator function needs to be called.
        /// </summary>
        public event ProvideCalculatorEventHandler ProvideCalculator;

        private SummaryCalculator NotifyProvideCalculator()
        {
            if (this.ProvideCalculator != null)
            {
                ProvideCalculatorEventArgs e = new ProvideCalculatorEventArgs();
                this.ProvideCalculator(this, e);
                // With several handlers attached, the calculator left in the event args by the
                // last one wins.
                return e.Calculator;
            }

            return null;
        }

        #endregion //ProvideCalculator
        
        #endregion //Events

        #region Methods

        #region Public Methods

        #region Equals

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <param name="other">The <see cref="T:System.Object"></see> to compare with the current <see cref="T:System.Object"></see>.</param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object other)
        {
            SummaryDescription o = other as SummaryDescription;
            if (o == null)
            {
                return base.Equals(other);
            }
            // Equality uses only property name and operand; Alias and Calculator are ignored.
            return o.PropertyName == this.PropertyName
                && o.Operand == this.Operand;
        }

        #endregion //Equals

        #region GetHashCode

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // Throws a NullReferenceException when PropertyName is null.
            return this.PropertyName.GetHashCode() * 17 + (int)this.Operand;
        }

        #endregion //GetHashCode

        #endregion //Public Methods

        #region Internal Methods

        internal void Seal()
        {
            _sealed = true;
        }

        internal SummaryCalculator GetCalculator()
        {
            // Creates a fresh calculator on each call, so the Calculator property is not consulted
            // here.
            switch (this._operand)
            {
                case DataSourceSummaryOperand.Min:
                    return new MinSummaryCalculator();
                case DataSourceSummaryOperand.Max:
                    return new MaxSummaryCalculator();
                case DataSourceSummaryOperand.Sum:
                    return new SumSummaryCalculator();
                case DataSourceSummaryOperand.Average:
                    return new AverageSummaryCalculator();
                case DataSourceSummaryOperand.Count:
                    return new CountSummaryCalculator();
                case DataSourceSummaryOperand.Custom:

                    var calculator = this.NotifyProvideCalculator();
                    if (calculator == null)
                        throw new ArgumentNullException("Calculator", "No custom calculator was provided.");
                    return calculator;

                default:
                    // Unknown operands yield no calculator.
                    return null;
            }
        }

        #endregion //Internal Methods

        #endregion //Methods
    }
}
