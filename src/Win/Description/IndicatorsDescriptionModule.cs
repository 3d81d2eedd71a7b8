/*
 * Gathers the registration of every indicator description module into one call. Register passes
 * the same TypeDescriptionContext to each module's own Register in a fixed sequence. One call here
 * therefore makes all of those modules known to that context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region IndicatorsDescriptionModule

    /// <summary>
    /// Holds no state; the class serves only as a static entry point.
    /// </summary>
    [DontObfuscateAttribute]
	public class IndicatorsDescriptionModule
	{
		/// <summary>
		/// Calls thirty-five module Register methods one after another. Nothing here catches
		/// exceptions, so an exception from any of them stops the remaining calls.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // The named indicator modules run in alphabetical order of their names, from
            // AbsoluteVolumeOscillator through WilliamsPercentR.
            AbsoluteVolumeOscillatorIndicatorDescriptionModule.Register(context);
            AccumulationDistributionIndicatorDescriptionModule.Register(context);
            AverageDirectionalIndexIndicatorDescriptionModule.Register(context);
            AverageTrueRangeIndicatorDescriptionModule.Register(context);
            BollingerBandWidthIndicatorDescriptionModule.Register(context);
            ChaikinOscillatorIndicatorDescriptionModule.Register(context);
            ChaikinVolatilityIndicatorDescriptionModule.Register(context);
            CommodityChannelIndexIndicatorDescriptionModule.Register(context);
            DetrendedPriceOscillatorIndicatorDescriptionModule.Register(context);
            EaseOfMovementIndicatorDescriptionModule.Register(context);
            FastStochasticOscillatorIndicatorDescriptionModule.Register(context);
            ForceIndexIndicatorDescriptionModule.Register(context);
            FullStochasticOscillatorIndicatorDescriptionModule.Register(context);
            MarketFacilitationIndexIndicatorDescriptionModule.Register(context);
            MassIndexIndicatorDescriptionModule.Register(context);
            MedianPriceIndicatorDescriptionModule.Register(context);
            MoneyFlowIndexIndicatorDescriptionModule.Register(context);
            MovingAverageConvergenceDivergenceIndicatorDescriptionModule.Register(context);
            NegativeVolumeIndexIndicatorDescriptionModule.Register(context);
            OnBalanceVolumeIndicatorDescriptionModule.Register(context);
            PercentagePriceOscillatorIndicatorDescriptionModule.Register(context);
            PercentageVolumeOscillatorIndicatorDescriptionModule.Register(context);
            PositiveVolumeIndexIndicatorDescriptionModule.Register(context);
            PriceVolumeTrendIndicatorDescriptionModule.Register(context);
            RateOfChangeAndMomentumIndicatorDescriptionModule.Register(context);
            RelativeStrengthIndexIndicatorDescriptionModule.Register(context);
            SlowStochasticOscillatorIndicatorDescriptionModule.Register(context);
            StandardDeviationIndicatorDescriptionModule.Register(context);
            StochRSIIndicatorDescriptionModule.Register(context);
            TRIXIndicatorDescriptionModule.Register(context);
            TypicalPriceIndicatorDescriptionModule.Register(context);
            UltimateOscillatorIndicatorDescriptionModule.Register(context);
            WeightedCloseIndicatorDescriptionModule.Register(context);
            WilliamsPercentRIndicatorDescriptionModule.Register(context);
            // CustomIndicatorDescriptionModule is registered last, against the same context, after
            // all thirty-four named indicators.
            CustomIndicatorDescriptionModule.Register(context);
        }
    }

    #endregion //IndicatorsDescriptionModule
}
