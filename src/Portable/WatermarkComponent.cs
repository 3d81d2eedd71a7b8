/*
 * Two IComponentSettings implementations. TrialComponentSettings turns watermarking on, with a
 * fixed Verdana 12 font and text chosen by a locale callback. NoTrialComponentSettings turns it
 * off and returns null or zero for every watermark value.
 */
using System;

namespace Infragistics.Portable
{
    class TrialComponentSettings : IComponentSettings
    {
        const string Watermark_EN = "UNLICENSED TRIAL Buy at Infragistics.com";
        const string Watermark_JP = "トライアル版 (製品購入は jp.Infragistics.com)";

        /// <summary>
        /// Called on each GetWatermarkText call, so a locale change is picked up on the next call.
        /// </summary>
        Func<string> _locale;

        public TrialComponentSettings(Func<string> locale)
        {
            _locale = locale;
        }

        public string GetWatermarkFontFamily()
        {
            return "Verdana";
        }

        public double GetWatermarkFontSize()
        {
            return 12;
        }

        public string GetWatermarkText()
        {
            if (_locale != null)
            {
                var culture = _locale();
                // Only the exact string "ja" selects the Japanese text. Any other value, including
                // a region-qualified code, gets the English text, as does a null callback.
                if (culture == "ja")
                {
                    return Watermark_JP;
                }
                else
                {
                    return Watermark_EN;
                }
            }
            else
            {
                return Watermark_EN;
            }
        }

        public bool IsWatermarkSupported()
        {
            return true;
        }
    }

    class NoTrialComponentSettings : IComponentSettings
    {

        public string GetWatermarkFontFamily()
        {
            // These null and zero values only describe a watermark, and IsWatermarkSupported
            // returning false signals that none is drawn.
            return null;
        }

        public double GetWatermarkFontSize()
        {
            return 0;
        }

        public string GetWatermarkText()
        {
            return null;
        }

        public bool IsWatermarkSupported()
        {
            return false;
        }
    }
}
