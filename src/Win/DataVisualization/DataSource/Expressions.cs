using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
	/// An expression for "Yesterday"
	/// </summary>
	public class YesterdayExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new YesterdayExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public YesterdayExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new YesterdayExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public YesterdayExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Yesterday;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // TodayOverride replaces the clock when it is anything but DateTime.MinValue, which
            // lets the relative filters be built against a fixed day. Only the date part of Now is
            // used.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddDays handles month and year rollover. For example, 1 March 2024 gives 29 February
            // 2024, and 1 January gives 31 December of the prior year.
            d = d.AddDays(-1);

            var month = FilterFactory.Instance.Literal(d.Month);
            var day = FilterFactory.Instance.Literal(d.Day);
            var year = FilterFactory.Instance.Literal(d.Year);

            // All three parts must match, because month and day alone would also match the same
            // date in every other year.
            return Expression.Month().IsEqualTo(month).And(Expression.Day().IsEqualTo(day)).And(Expression.Year().IsEqualTo(year));
        }
    }

    /// <summary>
    /// Base class for any expression that requires a week offset
    /// </summary>
    public abstract class OffsettableWeekExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new OffsettableWeekExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public OffsettableWeekExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new OffsettableWeekExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public OffsettableWeekExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// The day offset for the current week
        /// </summary>
        protected int Offset { get; set; }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Offset is 0 for this week, 7 for next week and -7 for last week. It is applied
            // before the week bounds are found, so the whole window shifts by one week.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            d = d.AddDays(Offset);

            var firstDayOfThisWeek = d;
            // DayOfWeek counts Sunday as 0, so the week runs Sunday to Saturday. For example,
            // Wednesday 10 July 2024 gives Sunday 7 July.
            firstDayOfThisWeek = firstDayOfThisWeek.AddDays(0 - (int)firstDayOfThisWeek.DayOfWeek);

            var lastDayOfWeek = d;
            // Saturday is 6 - DayOfWeek days ahead. For Wednesday 10 July 2024 (DayOfWeek 3) that
            // is 13 July.
            lastDayOfWeek = lastDayOfWeek.AddDays(6-(int)lastDayOfWeek.DayOfWeek);

            // Code here - This week is crossing two months

            bool isThisWeekCrossingTwoMonths = false;


            DateTime firstDayOfLastMonth = DateTime.MinValue;
            DateTime lastDayOfLastMonth = DateTime.MinValue;

            DateTime firstDayOfThisMonth = DateTime.MinValue;
            DateTime lastDayOfThisMonth = DateTime.MinValue;


            // This walks back from Saturday looking for a 1st of the month inside the week. If one
            // is found, the week spans two months.
            for (int i = 0; i < 7; i++)
            {
                var afterDate = lastDayOfWeek.AddDays(-i);
                if (afterDate.Day == 1)
                {
                    // When i is 6 the 1st falls on Sunday, so the week starts the month and no
                    // split is needed.
                    if (i == 6)
                        break;
                    isThisWeekCrossingTwoMonths = true; //We know now because the first day of this month is not the first day of this week anymore
                    lastDayOfLastMonth = afterDate.AddDays(-1); //Subtract to get the last date of last month.
                    // The earlier month holds 6 - i days, from Sunday up to the day before the
                    // 1st. For example, if Saturday is 3 August, i is 2, the 1st is 1 August, and
                    // the earlier month runs 28 to 31 July.
                    firstDayOfLastMonth = lastDayOfLastMonth.AddDays(- (6 - i - 1)); // 6 is the whole week distance from first to last. The distance between last day of last and first day of last will be (6-i)-1


                    firstDayOfThisMonth = afterDate;
                    // The later month runs from the 1st to Saturday, which is i days past the 1st.
                    lastDayOfThisMonth = afterDate.AddDays(i);
                    break; 
                }
            }



            // A split week becomes an OR of two year/month/day ranges, because one month-equals
            // test cannot cover both months. When a side is a single day it uses an equality test
            // instead of a range.
            if(isThisWeekCrossingTwoMonths)
                return
                    Expression.Year().IsEqualTo(Factory.Literal(firstDayOfLastMonth.Year)).And(Expression.Month().IsEqualTo(Factory.Literal(firstDayOfLastMonth.Month))).And(
                   lastDayOfLastMonth.Day - firstDayOfLastMonth.Day > 0
                    ? Expression.Day().IsGreaterThanOrEqualTo(Factory.Literal(firstDayOfLastMonth.Day)).And(Expression.Day().IsLessThanOrEqualTo(Factory.Literal(lastDayOfLastMonth.Day)))
                    : Expression.Day().IsEqualTo(Factory.Literal(firstDayOfLastMonth.Day))
                    )
                    .Or(
                        Expression.Year().IsEqualTo(Factory.Literal(firstDayOfThisMonth.Year)).And(Expression.Month().IsEqualTo(Factory.Literal(firstDayOfThisMonth.Month))).And(
                    lastDayOfThisMonth.Day - firstDayOfThisMonth.Day > 0
                    ? Expression.Day().IsGreaterThanOrEqualTo(Factory.Literal(firstDayOfThisMonth.Day)).And(Expression.Day().IsLessThanOrEqualTo(Factory.Literal(lastDayOfThisMonth.Day)))
                    : Expression.Day().IsEqualTo(Factory.Literal(firstDayOfThisMonth.Day))
                    )
                    );




            // Year and month come from the shifted date. This is correct only because the week did
            // not cross a month boundary.
            var month = FilterFactory.Instance.Literal(d.Month);
            var year = FilterFactory.Instance.Literal(d.Year);
            var firstDay = FilterFactory.Instance.Literal(firstDayOfThisWeek.Day);
            var lastDay = FilterFactory.Instance.Literal(lastDayOfWeek.Day);


            // Code here - It must be in the month and year and the day of this day is greater than or equal to the beginning of this week and less than or equal to the end of this week.
            return Expression.Year().IsEqualTo(year).
                And(Expression.Month().IsEqualTo(month)).
                And(Expression.Day().IsGreaterThanOrEqualTo(firstDay)).
                And(Expression.Day().IsLessThanOrEqualTo(lastDay));

        }
    }

    /// <summary>
    /// An expression for "ThisWeek"
    /// </summary>
    public class ThisWeekExpression : OffsettableWeekExpression
    {
        /// <summary>
        /// Creates a new ThisWeekExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public ThisWeekExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new ThisWeekExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public ThisWeekExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.ThisWeek;
        }
    }

    /// <summary>
    /// An expression for "NextWeek"
    /// </summary>
    public class NextWeekExpression : OffsettableWeekExpression
    {
        /// <summary>
        /// Creates a new NextWeekExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public NextWeekExpression(string propertyName)
            : base(propertyName)
        {
            Offset = 7;
        }

        /// <summary>
        /// Creates a new NextWeekExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public NextWeekExpression(FilterExpression propExpression)
            : base(propExpression)
        {
            Offset = 7;
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.NextWeek;
        }
    }

    /// <summary>
    /// An expression for "LastWeek"
    /// </summary>
    public class LastWeekExpression : OffsettableWeekExpression
    {
        /// <summary>
        /// Creates a new LastWeekExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public LastWeekExpression(string propertyName)
            : base(propertyName)
        {
            Offset = -7;
        }

        /// <summary>
        /// Creates a new LastWeekExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public LastWeekExpression(FilterExpression propExpression)
            : base(propExpression)
        {
            Offset = -7;
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.LastWeek;
        }
    }

    /// <summary>
    /// An expression for "ThisMonth"
    /// </summary>
    public class ThisMonthExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new ThisMonthExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public ThisMonthExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new ThisMonthExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public ThisMonthExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.ThisMonth;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Year and month are both compared, so the same month in another year does not match.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            // Code here -  The Year of the Month of this day.
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year)).And(Expression.Month().IsEqualTo(Factory.Literal(d.Month)));
        }
    }

    /// <summary>
    /// An expression for "NextMonth"
    /// </summary>
    public class NextMonthExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new NextMonthExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public NextMonthExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new NextMonthExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public NextMonthExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.NextMonth;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddMonths carries into the year. For example, December 2024 becomes January 2025.
            d = d.AddMonths(1);

            // Code here The Year of the Month of the next month
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year)).And(Expression.Month().IsEqualTo(Factory.Literal(d.Month)));
        }
    }

    /// <summary>
    /// An expression for "LastMonth"
    /// </summary>
    public class LastMonthExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new LastMonthExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public LastMonthExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new LastMonthExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public LastMonthExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.LastMonth;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddMonths(-1) in January yields December of the previous year.
            d = d.AddMonths(-1);

            // Code here The Year of the Month of last month
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year)).And(Expression.Month().IsEqualTo(Factory.Literal(d.Month)));
        }
    }

    /// <summary>
    /// An expression for "ThisYear"
    /// </summary>
    public class ThisYearExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new ThisYearExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public ThisYearExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new ThisYearExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public ThisYearExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.ThisYear;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            // Code here - The Year of the Year of this day.
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year));
        }
    }

    /// <summary>
    /// An expression for "NextYear"
    /// </summary>
    public class NextYearExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new NextYearExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public NextYearExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new NextYearExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public NextYearExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.NextYear;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddYears is applied to the date, but only the resulting year is used in the filter.
            d = d.AddYears(1);

            // Code here - The Year of the Year of the next year
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year));
        }
    }

    /// <summary>
    /// An expression for "LastYear"
    /// </summary>
    public class LastYearExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new LastYearExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public LastYearExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new LastYearExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public LastYearExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.LastYear;
        }
        
        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            d = d.AddYears(-1);

            // Code here - The Year of the Year of the last year
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year));
        }
    }

    /// <summary>
    /// An expression for "YearToDate"
    /// </summary>
    public class YearToDateExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new YearToDateExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public YearToDateExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new YearToDateExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public YearToDateExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.YearToDate;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // The filter matches the current year where the month is earlier than now, or it is
            // the current month up to and including today's day.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            // Code here - It is in this year and month and day that is less or equal to this day, or in this year and month less than this month.
            return
                Expression.Year().IsEqualTo(Factory.Literal(d.Year)).And(
                Expression.Month().IsEqualTo(Factory.Literal(d.Month)).And(
                Expression.Day().IsLessThanOrEqualTo(Factory.Literal(d.Day))).Or(
                Expression.Month().IsLessThan(Factory.Literal(d.Month))));

        }
    }

    /// <summary>
    /// An expression for "ThisQuarter"
    /// </summary>
    public class ThisQuarterExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new ThisQuarterExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public ThisQuarterExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new ThisQuarterExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public ThisQuarterExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.ThisQuarter;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            // Code here - It is the Year of the Year of this day and the month of the day is in that range of thar Quarter this month is in
            FilterExpression x = Expression.Year().IsEqualTo(Factory.Literal(d.Year));

            // Months 1 to 3 map to Q1, 4 to 6 to Q2, and 7 to 9 to Q3. Any other month falls
            // through to Q4.
            if(d.Month == 1 || d.Month == 2 || d.Month == 3)
            return x.And(Expression.IsQ1());
            if (d.Month == 4 || d.Month == 5 || d.Month == 6)
            return x.And(Expression.IsQ2());
            if (d.Month == 7 || d.Month == 8 || d.Month == 9)
            return x.And(Expression.IsQ3());
            return x.And(Expression.IsQ4());
        }
    }

    /// <summary>
    /// An expression for "NextQuarter"
    /// </summary>
    public class NextQuarterExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new NextQuarterExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public NextQuarterExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new NextQuarterExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public NextQuarterExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.NextQuarter;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Quarters are paired with the same year except in Q4, where the next quarter is Q1 of
            // the following year.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            FilterExpression x = Expression.Year().IsEqualTo(Factory.Literal(d.Year));


            if (d.Month == 1 || d.Month == 2 || d.Month == 3)
                return x.And(Expression.IsQ2());
            if (d.Month == 4 || d.Month == 5 || d.Month == 6)
                return x.And(Expression.IsQ3());
            if (d.Month == 7 || d.Month == 8 || d.Month == 9)
                return x.And(Expression.IsQ4());

            // From October to December the next quarter rolls into January to March of d.Year + 1.
            return Expression.Year().IsEqualTo(Factory.Literal(d.Year + 1)).And(Expression.IsQ1());
        }
    }

    /// <summary>
    /// An expression for "LastQuarter"
    /// </summary>
    public class LastQuarterExpression : WrapperExpression
    {
        /// <summary>
        /// Creates a new LastQuarterExpression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public LastQuarterExpression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new LastQuarterExpression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public LastQuarterExpression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.LastQuarter;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // From January to March the previous quarter is Q4 of d.Year - 1. In every other case
            // it is in the current year.
            DateTime d = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            FilterExpression x = Expression.Year().IsEqualTo(Factory.Literal(d.Year));

            if (d.Month == 1 || d.Month == 2 || d.Month == 3)
                return Expression.Year().IsEqualTo(Factory.Literal(d.Year - 1)).And(Expression.IsQ4());
            if (d.Month == 4 || d.Month == 5 || d.Month == 6)
                return x.And(Expression.IsQ1());
            if (d.Month == 7 || d.Month == 8 || d.Month == 9)
                return x.And(Expression.IsQ2());

            return x.And(Expression.IsQ3());
        }
    }

    /// <summary>
    /// An expression for "Q1"
    /// </summary>
    public class Q1Expression : WrapperExpression
    {
        /// <summary>
        /// Creates a new Q1Expression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public Q1Expression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new Q1Expression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public Q1Expression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Q1;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Code here - The month of the Month of this day in the first January or Second February, or third March.
            return this.Expression.Month().IsEqualTo(this.Factory.Literal(1)).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(2))).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(3)));
        }
    }

    /// <summary>
    /// An expression for "Q2"
    /// </summary>
    public class Q2Expression : WrapperExpression
    {
        /// <summary>
        /// Creates a new Q2Expression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public Q2Expression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new Q2Expression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public Q2Expression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Q2;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Code here - The month of the Month of this day in the first April or Second May, or third June.
            return this.Expression.Month().IsEqualTo(this.Factory.Literal(4)).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(5))).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(6)));
        }
    }

    /// <summary>
    /// An expression for "Q3"
    /// </summary>
    public class Q3Expression : WrapperExpression
    {
        /// <summary>
        /// Creates a new Q3Expression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public Q3Expression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new Q3Expression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public Q3Expression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Q3;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Code here - The month of the Month of this day in the first July or Second Auguest, or third September.
            return this.Expression.Month().IsEqualTo(this.Factory.Literal(7)).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(8))).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(9)));
        }
    }

    /// <summary>
    /// An expression for "Q4"
    /// </summary>
    public class Q4Expression : WrapperExpression
    {
        /// <summary>
        /// Creates a new Q4Expression
        /// </summary>
        /// <param name="propertyName">The property name to be included in the expression</param>
        public Q4Expression(string propertyName)
            : base(propertyName)
        {
        }

        /// <summary>
        /// Creates a new Q4Expression
        /// </summary>
        /// <param name="propExpression">An expression to evaluate against</param>
        public Q4Expression(FilterExpression propExpression)
            : base(propExpression)
        {
        }

        /// <summary>
        /// Returns the filter expression wrapper type
        /// </summary>
        /// <returns>FilterExpressionWrapperType</returns>
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Q4;
        }

        /// <summary>
        /// Called when creating the result expression to determine the final shape of the expression tree
        /// </summary>
        /// <returns>A new FilterExpression</returns>
        protected override IFilterExpression Build()
        {
            // Code here - The month of the Month of this day in the first October or Second November, or third December.
            return this.Expression.Month().IsEqualTo(this.Factory.Literal(10)).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(11))).Or(
                this.Expression.Month().IsEqualTo(this.Factory.Literal(12)));
        }
    }
}
