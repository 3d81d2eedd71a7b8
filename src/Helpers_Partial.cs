/*
 * Supplies text by key, downloads a file as a byte-per-character string, and picks a culture for
 * formatting. SRProvider turns each fixed key into a call to SR.GetString, so every label is
 * fetched again on each read. A download goes from BinaryFileDownloader.DownloadFile, which builds
 * a WebClient, subscribes to OpenReadCompleted and then starts OpenReadAsync. WebClient begins the
 * request, passes the completion work to Platform.RunOnUIThread and raises OpenReadCompleted with
 * a stream, an error or a cancelled flag. The downloader copies that stream into memory and maps
 * each byte to one char before calling back, while CultureInfoHelper returns the current culture
 * unless it is neutral.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// Holds no state of its own: every member forwards a key to SR.GetString and hands back its
    /// result, so creating several instances gives the same answers.
    /// </summary>
    internal class SRProvider
    {
        public SRProvider()
        {
            ToString();
        }

        /// <summary>
        /// Accepts a bundle id and ignores it; none of the key lookups below read it, so calling
        /// this changes nothing they return.
        /// </summary>
        public void SetBundleId(string bundleId)
        {
        }

        /// <summary>
        /// Each property below passes its own fixed key to SR.GetString and returns that result
        /// unchanged, with nothing cached between reads; the key spelled in code matches the
        /// property name in every case except Trial_Version.
        /// </summary>
        public string OPD_DefaultInteraction
        {
            get
            {
                return Win.DataVisualization.SR.GetString("OPD_DefaultInteraction");
            }
        }

        public string OPD_ScaleToFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("OPD_ScaleToFit");
            }
        }

        public string OPD_ZoomTo100
        {
            get
            {
                return Win.DataVisualization.SR.GetString("OPD_ZoomTo100");
            }
        }

        public string OPD_ScaleToFit_SeriesViewer
        {
            get
            {
                return Win.DataVisualization.SR.GetString("OPD_ScaleToFit_SeriesViewer");
            }
        }

        public string PieChart_Others
        {
            get
            {
                return Win.DataVisualization.SR.GetString("PieChart_Others");
            }
        }

        public string FinancialSeries_Open
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialSeries_Open");
            }
        }

        public string FinancialSeries_Close
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialSeries_Close");
            }
        }

        public string FinancialSeries_Low
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialSeries_Low");
            }
        }

        public string FinancialSeries_High
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialSeries_High");
            }
        }

        public string FinancialSeries_Volume
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialSeries_Volume");
            }
        }

        public string BubbleSeries_Radius
        {
            get
            {
                return Win.DataVisualization.SR.GetString("BubbleSeries_Radius");
            }
        }

        public string DataProviderNotInitialized
        {
            get
            {
                return Win.DataVisualization.SR.GetString("DataProviderNotInitialized");
            }
        }

        public string Object_Sealed
        {
            get
            {
                return Win.DataVisualization.SR.GetString("Object_Sealed");
            }
        }

        public string RangeModificationsNotSupported
        {
            get
            {
                return Win.DataVisualization.SR.GetString("RangeModificationsNotSupported");
            }
        }

        public string Default_Series_Title
        {
            get
            {
                return Win.DataVisualization.SR.GetString("Default_Series_Title");
            }
        }

        public string DataChart_InteractivityNotLoaded
        {
            get
            {
                return Win.DataVisualization.SR.GetString("DataChart_InteractivityNotLoaded");
            }
        }

        public string DataChart_TrendLinesNotLoaded
        {
            get
            {
                return Win.DataVisualization.SR.GetString("DataChart_TrendLinesNotLoaded");
            }
        }

        public string DataChart_NumberAbbreviatorNotLoaded
        {
            get
            {
                return Win.DataVisualization.SR.GetString("DataChart_NumberAbbreviatorNotLoaded");
            }
        }

        public string DataChart_VisualDataNotLoaded
        {
            get
            {
                return Win.DataVisualization.SR.GetString("DataChart_VisualDataNotLoaded");
            }
        }

        /// <summary>
        /// The key passed here is upper case and differs from the property name, so renaming the
        /// property does not change what is looked up, and a search for the property name will not
        /// find the key.
        /// </summary>
        public string Trial_Version
        {
            get
            {
                return Win.DataVisualization.SR.GetString("TRIAL_VERSION");
            }
        }

        public string ScatterSeries_Value
        {
            get
            {
                return Win.DataVisualization.SR.GetString("ScatterSeries_Value");
            }
        }

        /// <summary>
        /// Takes any key, including ones with no property here; reading a property gives the same
        /// result as calling this with that property's key.
        /// </summary>
        public string GetString(string resourceName)
        {
            return Win.DataVisualization.SR.GetString(resourceName);
        }

        public string FinancialChart_RangeSelector_OneMonth
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_OneMonth");
            }
        }

        public string FinancialChart_RangeSelector_ThreeMonths
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_ThreeMonths");
            }
        }

        public string FinancialChart_RangeSelector_SixMonths
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_SixMonths");
            }
        }

        public string FinancialChart_RangeSelector_YearToDate
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_YearToDate");
            }
        }

        public string FinancialChart_RangeSelector_OneYear
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_OneYear");
            }
        }

        public string FinancialChart_RangeSelector_All
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_All");
            }
        }

        public string FinancialChart_RangeSelector_From
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_From");
            }
        }

        public string FinancialChart_RangeSelector_To
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_RangeSelector_To");
            }
        }

        public string FinancialChart_IndicatorMenu_Header
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorMenu_Header");
            }
        }

        public string FinancialChart_IndicatorMenu_OverlaysCategoryHeader
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorMenu_OverlaysCategoryHeader");
            }
        }

        public string FinancialChart_IndicatorMenu_TrendlinesCategoryHeader
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorMenu_TrendlinesCategoryHeader");
            }
        }

        public string FinancialChart_IndicatorMenu_VolumeCategoryHeader
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorMenu_VolumeCategoryHeader");
            }
        }

        public string FinancialChart_IndicatorMenu_IndicatorsCategoryHeader
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorMenu_IndicatorsCategoryHeader");
            }
        }

        public string FinancialChart_IndicatorsMenu_Overlay_BollingerBands
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Overlay_BollingerBands");
            }
        }

        public string FinancialChart_IndicatorsMenu_Overlay_PriceChannel
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Overlay_PriceChannel");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_AbsoluteVolumeOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AbsoluteVolumeOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_AccumulationDistribution
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AccumulationDistribution");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_AverageDirectionalIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AverageDirectionalIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_AverageTrueRange
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AverageTrueRange");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_BollingerBandWidth
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_BollingerBandWidth");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_ChaikinOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_ChaikinVolatility
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinVolatility");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_CommodityChannelIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_CommodityChannelIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_DetrendedPriceOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_DetrendedPriceOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_EaseOfMovement
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_EaseOfMovement");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_FastStochasticOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_FastStochasticOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_ForceIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ForceIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_FullStochasticOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_FullStochasticOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_MarketFacilitationIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MarketFacilitationIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_MassIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MassIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_MedianPrice
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MedianPrice");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_MoneyFlowIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MoneyFlowIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_MovingAverageConvergenceDivergence
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MovingAverageConvergenceDivergence");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_NegativeVolumeIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_NegativeVolumeIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_OnBalanceVolume
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_OnBalanceVolume");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_PercentagePriceOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PercentagePriceOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_PercentageVolumeOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PercentageVolumeOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_PositiveVolumeIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PositiveVolumeIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_PriceVolumeTrend
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PriceVolumeTrend");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_RateOfChangeAndMomentum
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_RateOfChangeAndMomentum");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_RelativeStrengthIndex
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_RelativeStrengthIndex");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_SlowStochasticOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_SlowStochasticOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_StandardDeviation
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_StandardDeviation");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_StochRSI
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_StochRSI");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_TRIX
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_TRIX");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_TypicalPrice
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_TypicalPrice");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_UltimateOscillator
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_UltimateOscillator");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_WeightedClose
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_WeightedClose");
            }
        }

        public string FinancialChart_IndicatorsMenu_Indicator_WilliamsPercentR
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Indicator_WilliamsPercentR");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_CubicFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_CubicFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_CumulativeAverage
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_CumulativeAverage");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_ExponentialAverage
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialAverage");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_ExponentialFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_LinearFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_LinearFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_LogarithmicFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_LogarithmicFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_ModifiedAverage
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ModifiedAverage");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_PowerLawFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_PowerLawFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_QuadraticFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuadraticFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_QuarticFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuarticFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_QuinticFit
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuinticFit");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_SimpleAverage
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_SimpleAverage");
            }
        }

        public string FinancialChart_IndicatorsMenu_TrendLine_WeightedAverage
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_WeightedAverage");
            }
        }

        public string FinancialChart_IndicatorsMenu_Volume_Area
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Volume_Area");
            }
        }

        public string FinancialChart_IndicatorsMenu_Volume_Column
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Volume_Column");
            }
        }

        public string FinancialChart_IndicatorsMenu_Volume_Line
        {
            get
            {
                return Win.DataVisualization.SR.GetString("FinancialChart_IndicatorsMenu_Volume_Line");
            }
        }
    }

    /// <summary>
    /// Keeps no state between calls; each DownloadFile call creates its own WebClient, so two
    /// downloads started together do not share a cancel flag or a current request.
    /// </summary>
    internal static class BinaryFileDownloader
    {
        /// <summary>
        /// Downloads the file at uri, then calls callback with its content, one character per byte
        /// (0 to 255), so binary data comes through unchanged. A failed or cancelled download calls
        /// errorCallback with the error text instead. Both are called on the UI thread when there
        /// is one.
        /// </summary>
        public static void DownloadFile(string uri, Action<string> callback, Action<string> errorCallback)
        {
            // A fresh client per call means nothing outside this method can cancel it; its only
            // link back to the caller is the handler attached next.
            WebClient webClient = new WebClient();
            // The handler must be attached before OpenReadAsync starts, because the completion
            // raises OpenReadCompleted only for handlers present at that moment.
            webClient.OpenReadCompleted += (sender, e) =>
            {
                // Cancelled is checked along with Error because a cancelled completion carries
                // neither an error nor a stream; a null Result with no error and no cancel is also
                // routed here rather than read.
                if (e.Error != null || e.Cancelled || e.Result == null)
                {
                    if (errorCallback != null)
                    {
                        // When the download was cancelled Error is null, so the text falls through
                        // to the fixed cancel message; a failed request passes on the message
                        // WebClient put in its exception.
                        errorCallback(e.Error != null ? e.Error.Message : "DOWNLOAD CANCELLED");
                    }
                    return;
                }

                byte[] bytes;
                // The using blocks dispose the response stream once its bytes are copied, so the
                // handler owns and releases the stream WebClient hands over.
                using (Stream stream = e.Result)
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The whole body is read into memory before any callback runs, so the callback
                    // always gets the complete content, never a partial one.
                    stream.CopyTo(memoryStream);
                    bytes = memoryStream.ToArray();
                }

                // One char per byte, with no text decoding: bytes 0x48 and 0xFF become a
                // two-character string holding U+0048 and U+00FF, and an empty body gives an empty
                // string, never null.
                char[] chars = new char[bytes.Length];
                for (int i = 0; i < bytes.Length; i++)
                {
                    // The cast widens the byte to a char with the same numeric value, so the
                    // caller can recover each byte with (byte)c without loss.
                    chars[i] = (char)bytes[i];
                }

                // A null callback is allowed; the download still runs and its content is
                // discarded.
                if (callback != null)
                {
                    callback(new string(chars));
                }
            };
            // Starts the request and returns at once; the handler above runs later, from
            // WebClient's completion path.
            webClient.OpenReadAsync(new Uri(uri));
        }
    }

    /// <summary>
    /// Turns WebRequest's begin/end pair into one OpenReadCompleted event. An instance tracks one
    /// request at a time through _currentRequest and _wasCancelled, so a second OpenReadAsync on
    /// the same instance replaces what CancelAsync will abort.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class WebClient
    {
        public WebClient()
        {
        }

        /// <summary>
        /// Marks the client as cancelled and aborts the last started request; exceptions from Abort
        /// are swallowed, so calling this never throws, even when no request was started.
        /// </summary>
        public void CancelAsync()
        {
            // The flag is set before Abort so that a completion running afterwards skips
            // EndGetResponse and reports Cancelled instead of an error.
            _wasCancelled = true;

            try
            {
                // Copied to a local so the null check and the Abort call use the same reference
                // even if another OpenReadAsync replaces the field in between.
                var currentRequest = _currentRequest;
                if (currentRequest != null)
                {
                    currentRequest.Abort();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raised from each request's completion with Result, Error, Cancelled and the caller's
        /// state; the handler receives the response stream and is the one that must dispose it.
        /// </summary>
        public event OpenReadCompletedEventHandler OpenReadCompleted;

        /// <summary>
        /// Same as the overload below with no state, so UserState in the event is null.
        /// </summary>
        public void OpenReadAsync(Uri uri)
        {
            OpenReadAsync(uri, null);
        }

        /// <summary>
        /// data is passed both as the begin state and as UserState in the event, so handlers can
        /// tell concurrent calls apart by it.
        /// </summary>
        public void OpenReadAsync(Uri uri, object data)
        {
            // Cleared so that a cancel of an earlier request does not mark this one; a cancel made
            // after this point, for any request of this instance, applies to this completion.
            _wasCancelled = false;
            // WebRequest.Create chooses the request type from the URI scheme, so http and https
            // give an HttpWebRequest while other schemes give other request types.
            var request = WebRequest.Create(uri);
            var httpWebRequest = request as HttpWebRequest;
            // Referer and UserAgent are applied only to HTTP requests; for any other scheme they
            // are not used.
            if (httpWebRequest != null)
            {
                httpWebRequest.Referer = Referer;
                httpWebRequest.UserAgent = UserAgent;
            }

            // Stored so CancelAsync can abort the request currently in flight.
            _currentRequest = request;
            // BeginGetResponse returns at once and its callback may run on a different thread;
            // everything inside it is handed on to Platform.RunOnUIThread.
            _currentResult = request.BeginGetResponse(new AsyncCallback((res) =>
            {
                // All work after the response, including reading the cancel flag and raising the
                // event, happens inside this delegate, so _wasCancelled is read when it runs, not
                // when the response arrived.
                Platform.RunOnUIThread(() =>
                {
                    // Uses the request this call started, so a newer OpenReadAsync started in
                    // the meantime does not change which request is ended with this result.
                    var req = request;
                    string error = null;
                    Stream stream = null;
                    WebResponse response = null;

                    try
                    {
                        // When cancelled, EndGetResponse is skipped: response stays null and error
                        // stays null, so the event carries a null Result, a null Error and
                        // Cancelled true.
                        if (!_wasCancelled)
                        {
                            response = req.EndGetResponse(res);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from EndGetResponse becomes this fixed text; the original
                        // exception and its message are not passed on to the event.
                        error = "BAD RESPONSE";
                    }

                    // isGood is false for a null response, true for any non-HTTP response, and
                    // true for an HTTP response only when the status is 200; for example a 404 or
                    // a 204 response counts as bad.
                    bool isGood = false;
                    if (response != null)
                    {
                        isGood = true;
                        // Only HttpWebResponse has a status code to check, so responses of other
                        // types are taken as good once EndGetResponse returns them.
                        if (response is HttpWebResponse)
                        {
                            isGood = ((HttpWebResponse)response).StatusCode == System.Net.HttpStatusCode.OK;
                        }
                    }

                    // Only a good response yields a stream; in every other case Result in the
                    // event stays null.
                    if ((res != null && isGood))
                    {
                        // The stream is passed to the handler unread, so reading it happens on
                        // whatever thread the handler runs on.
                        stream = response.GetResponseStream();
                    }
                    else if (response != null)
                    {
                        // A response that arrived but failed the status check is reported with the
                        // same text as an exception, so handlers cannot tell the two apart by
                        // Error.
                        error = "BAD RESPONSE";
                    }

                    // With no handler attached, the response stream is never read or passed
                    // anywhere.
                    if (OpenReadCompleted != null)
                    {
                        // Result and Error are never both set: a good response has no error text,
                        // and every error path leaves the stream null; a cancelled request has
                        // neither.
                        OpenReadCompleted(this, new OpenReadCompletedEventArgs()
                        {
                            Result = stream,
                            UserState = data,
                            Error = error != null ? new Exception(error) : null,
                            Cancelled = _wasCancelled
                        });
                    }
                    return;
                });
            }), data);
        }

        /// <summary>
        /// Read when OpenReadAsync creates the request, so it must be set before that call to
        /// apply; later changes affect only later requests.
        /// </summary>
        public string Referer { get; set; }
        public string UserAgent { get; set; }

        /// <summary>
        /// Shared by every request on this instance: set by CancelAsync, cleared by OpenReadAsync,
        /// and read at completion time.
        /// </summary>
        private bool _wasCancelled;
        private IAsyncResult _currentResult;
        /// <summary>
        /// The last request started by OpenReadAsync, and the only one CancelAsync can reach.
        /// </summary>
        private WebRequest _currentRequest;
    }

    /// <summary>
    /// Filled by WebClient at completion: Result holds a readable response stream only on success,
    /// Error holds an exception only on failure, and both are null when Cancelled is true.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class OpenReadCompletedEventArgs : EventArgs
    {
        public object UserState { get; set; }
        /// <summary>
        /// The handler receives this stream open and is responsible for disposing it;
        /// BinaryFileDownloader does so through its using block.
        /// </summary>
        public Stream Result { get; set; }
        public Exception Error { get; set; }
        public bool Cancelled { get; set; }
    }

    /// <summary>
    /// Carries one error message to event handlers; the text is stored as given, with no check for
    /// null or empty.
    /// </summary>
    public class ErrorMessageDisplayingEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor goes through the property setter, so a value set here and a value set
        /// later are stored the same way.
        /// </summary>
        public ErrorMessageDisplayingEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        private string _errorMessage;

        [DontObfuscate]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }

            set
            {
                _errorMessage = value;
            }
        }
    }

    /// <summary>
    /// Holds no state; the culture is recomputed from the current thread's culture on every read.
    /// </summary>
    public static class CultureInfoHelper
    {
        /// <summary>
        /// Gives the current culture when it is specific, such as fr-FR, and the invariant culture
        /// when it is neutral, such as fr, which names a language without a region.
        /// </summary>
        public static CultureInfo CultureToUse 
        {
			get
			{
				CultureInfo ret;

				// A neutral current culture such as en is replaced here, so callers receive either
				// a specific culture or the invariant one.
				if (CultureInfo.CurrentCulture == null || CultureInfo.CurrentCulture.IsNeutralCulture)
				{
					// The fallback keeps formatting rules fixed, since the invariant culture does
					// not depend on the machine's or user's settings.
					ret = CultureInfo.InvariantCulture;
				}
				else
				{
					// Returned as it is, so a later change of the thread's culture shows up on the
					// next read.
					ret = CultureInfo.CurrentCulture;
				}

				return ret;
			}
		}
    }
}
