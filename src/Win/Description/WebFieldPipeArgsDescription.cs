/*
 * Describes the arguments for a grid field pipe: five string settings and a numeric WeekStart. A
 * metadata dictionary types them and a description class stores them. Register builds the
 * dictionary once, marks it seen, and registers a factory plus the dictionary under
 * WebFieldPipeArgs. No other description types are referenced, so nothing else is registered.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebFieldPipeArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// WeekStart is tagged Number:double to match its double property. The five others are
        /// plain String tags with no detail part.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            metadata["__qualifiedNameTS"] = "String:FieldPipeArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Format"] = "String";
            metadata["Timezone"] = "String";
            metadata["DigitsInfo"] = "String";
            metadata["CurrencyCode"] = "String";
            metadata["Display"] = "String";
            metadata["WeekStart"] = "Number:double";
        
        }

        /// <summary>
        /// Each call registers the factory and the dictionary again, even when EnsureMetadata found
        /// that the context had already seen the dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFieldPipeArgs", () =>
                {
                    return new WebFieldPipeArgsDescription();
                });

            context.Register("WebFieldPipeArgs", _metadata);

        }

    }

    /// <summary>
    /// Plain property bag: the strings start null and WeekStart starts at 0 until assigned. Every
    /// assignment marks that property dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebFieldPipeArgsDescription : Infragistics.Win.Description.Description
    {
        public WebFieldPipeArgsDescription() 
        {
        }

        [ClientName("format")]
        public string Format
        {
            get { return _format; }
            set
            {
                this._format = value;
                MarkDirty("Format");
            }
        }

        [ClientName("timezone")]
        public string Timezone
        {
            get { return _timezone; }
            set
            {
                this._timezone = value;
                MarkDirty("Timezone");
            }
        }

        [ClientName("digitsInfo")]
        public string DigitsInfo
        {
            get { return _digitsInfo; }
            set
            {
                this._digitsInfo = value;
                MarkDirty("DigitsInfo");
            }
        }

        [ClientName("currencyCode")]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set
            {
                this._currencyCode = value;
                MarkDirty("CurrencyCode");
            }
        }

        [ClientName("display")]
        public string Display
        {
            get { return _display; }
            set
            {
                this._display = value;
                MarkDirty("Display");
            }
        }

        /// <summary>
        /// WeekStart is stored exactly as given; nothing here restricts it to a whole number or to
        /// a range.
        /// </summary>
        [ClientName("weekStart")]
        public double WeekStart
        {
            get { return _weekStart; }
            set
            {
                this._weekStart = value;
                MarkDirty("WeekStart");
            }
        }
        /// <summary>
        /// Must stay equal to the name used in RegisterDescriptionConstructor and Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebFieldPipeArgs";
            }
        }

        #region Private Members

        #region _format
        private string _format;
        #endregion //_format

        #region _timezone
        private string _timezone;
        #endregion //_timezone

        #region _digitsInfo
        private string _digitsInfo;
        #endregion //_digitsInfo

        #region _currencyCode
        private string _currencyCode;
        #endregion //_currencyCode

        #region _display
        private string _display;
        #endregion //_display

        #region _weekStart
        private double _weekStart;
        #endregion //_weekStart

        #endregion //Private Members

    }
}
