/*
 * Holds six double date-part values (Date, Month, Year, Hours, Minutes and Seconds) on a
 * Description subclass, each with a lowercase ClientName. Every setter reports its change through
 * MarkDirty, and Type returns "DatePartDeltas", the key that
 * DatePartDeltasDescriptionMetadata.Register uses.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class DatePartDeltasDescription : Description
    {
        #region Constructors

        public DatePartDeltasDescription()
        {
        }

        #endregion Constructors

        public virtual string Type
        {
            get
            {
                return "DatePartDeltas";
            }
        }



        /// <summary>
        /// Each setter stores the value and then calls MarkDirty with the property's C# name, which
        /// matches the metadata key rather than the ClientName. The setter does not compare against
        /// the old value, so assigning the same number still calls MarkDirty.
        /// </summary>
        [ClientName("date")]
        public double Date
        {
            get
            {
                return this._date;
            }

            set
            {
                this._date = value;
                this.MarkDirty("Date");
            }
        }

        [ClientName("month")]
        public double Month
        {
            get
            {
                return this._month;
            }

            set
            {
                this._month = value;
                this.MarkDirty("Month");
            }
        }

        [ClientName("year")]
        public double Year
        {
            get
            {
                return this._year;
            }

            set
            {
                this._year = value;
                this.MarkDirty("Year");
            }
        }

        [ClientName("hours")]
        public double Hours
        {
            get
            {
                return this._hours;
            }

            set
            {
                this._hours = value;
                this.MarkDirty("Hours");
            }
        }

        [ClientName("minutes")]
        public double Minutes
        {
            get
            {
                return this._minutes;
            }

            set
            {
                this._minutes = value;
                this.MarkDirty("Minutes");
            }
        }

        [ClientName("seconds")]
        public double Seconds
        {
            get
            {
                return this._seconds;
            }

            set
            {
                this._seconds = value;
                this.MarkDirty("Seconds");
            }
        }

        /// <summary>
        /// These fields start at 0.0 until a setter runs. This class neither bounds nor checks
        /// them, so negative or fractional values are stored as given.
        /// </summary>
        private double _date;
        private double _month;
        private double _year;
        private double _hours;
        private double _minutes;
        private double _seconds;
    }
}
