/*
 * Builds the per-type metadata tables that describe Calendar, CalendarDate and
 * CalendarFormatOptions to a TypeDescriptionContext, together with the two small description
 * classes for date cells and format options. Each metadata class fills a static dictionary once,
 * maps every property name to a type string, and registers a parameterless factory plus that
 * dictionary under the type's name. CalendarDescriptionModule is the entry point: it first
 * registers the button and icon modules, then the calendar metadata, whose EnsureMetadata in turn
 * pulls in the selected-value-changed event arguments.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class CalendarDescriptionMetadata
    {
        /// <summary>
        /// Built once on first use and shared by every context; later calls reuse the same
        /// dictionary instance, which is also the object passed to HasMetadata and MarkSeen.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early when the context reports this table, skipping MarkSeen and the
            // dependency registration below.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // Registers the event arguments behind the SelectedValueChangedRef event so they are
            // described in the same context.
            SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys beginning with two underscores are not properties of CalendarDescription; this
            // one gives the qualified name as a String value.
            metadata["__qualifiedNameTS"] = "String:XCalendar";
            metadata["Value"] = "Date";
            metadata["Today"] = "Date";
            metadata["MinDate"] = "Date";
            metadata["MaxDate"] = "Date";
            // An ExportedType:string entry stores the value as a string of the named type, and the
            // matching @names key lists the allowed names separated by semicolons, here four of
            // them.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["BackgroundColor"] = "Brush";
            metadata["SelectedDateBackgroundColor"] = "Brush";
            metadata["SelectedFocusDateBackgroundColor"] = "Brush";
            metadata["FocusDateBackgroundColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["SelectedDateTextColor"] = "Brush";
            metadata["FocusDateTextColor"] = "Brush";
            metadata["CurrentDateTextColor"] = "Brush";
            metadata["CurrentDateBorderColor"] = "Brush";
            metadata["ShowTodayButton"] = "Boolean";
            // The parenthesised prefix lists, for each tag (w, xam, wf, web), the target property
            // and an optional transform after a slash, followed by the base type; FontSize, for
            // instance, maps straight to FontSize for w, xam and wf but goes through
            // textStyle/FontSizeTransform for web.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
            metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
            metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
            metadata["ShowWeekNumbers"] = "Boolean";
            // EventRef:: ties the property to the client event name after the double colon,
            // selectedValueChanged here.
            metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
            metadata["ValueChangeRef"] = "EventRef::valueChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory and the table are registered every time Register is called, even when
            // EnsureMetadata returned early.
            context.RegisterDescriptionConstructor("Calendar", () => { return new CalendarDescription(); });
            context.Register("Calendar", _metadata);
        }


    };
    /// <summary>
    /// Describes one date cell: its date and whether it falls in the current, previous or next
    /// month; the three flags are independent bools, so nothing here keeps exactly one of them
    /// true.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalendarDateDescription : Description
    {
        private System.DateTime _date;
        private bool _isCurrentMonth;
        private bool _isPrevMonth;
        private bool _isNextMonth;
        public virtual string Type
        {
            get
            {
                return "CalendarDate";
            }
        }

        public CalendarDateDescription()
            : base()
        {
        }

        [ClientName("date")]
        public System.DateTime Date
        {
            get { return _date; }
            set { _date = value; this.MarkDirty("Date"); }
        }
        [ClientName("isCurrentMonth")]
        public bool IsCurrentMonth
        {
            get { return _isCurrentMonth; }
            set { _isCurrentMonth = value; this.MarkDirty("IsCurrentMonth"); }
        }
        [ClientName("isPrevMonth")]
        public bool IsPrevMonth
        {
            get { return _isPrevMonth; }
            set { _isPrevMonth = value; this.MarkDirty("IsPrevMonth"); }
        }
        [ClientName("isNextMonth")]
        public bool IsNextMonth
        {
            get { return _isNextMonth; }
            set { _isNextMonth = value; this.MarkDirty("IsNextMonth"); }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "CalendarDate";
    }
    public class CalendarDateDescriptionMetadata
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
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // These underscore keys are not properties of CalendarDateDescription; the other four
            // keys match its properties one for one.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Date"] = "Date";
            metadata["IsCurrentMonth"] = "Boolean";
            metadata["IsPrevMonth"] = "Boolean";
            metadata["IsNextMonth"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory builds a fresh CalendarDateDescription with every property at its
            // default.
            context.RegisterDescriptionConstructor("CalendarDate", () => { return new CalendarDateDescription(); });
            context.Register("CalendarDate", _metadata);
        }


    };
    /// <summary>
    /// Holds two format settings, weekday and month, as free strings; the metadata types them only
    /// as String, so no allowed names are listed.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalendarFormatOptionsDescription : Description
    {
        private string _weekday;
        private string _month;
        public virtual string Type
        {
            get
            {
                return "CalendarFormatOptions";
            }
        }

        public CalendarFormatOptionsDescription()
            : base()
        {
        }

        [ClientName("weekday")]
        public string Weekday
        {
            get { return _weekday; }
            set { _weekday = value; this.MarkDirty("Weekday"); }
        }
        [ClientName("month")]
        public string Month
        {
            get { return _month; }
            set { _month = value; this.MarkDirty("Month"); }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "CalendarFormatOptions";
    }
    public class CalendarFormatOptionsDescriptionMetadata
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
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Weekday"] = "String";
            metadata["Month"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CalendarFormatOptions", () => { return new CalendarFormatOptionsDescription(); });
            // Registered under the same name that the description's Type property returns.
            context.Register("CalendarFormatOptions", _metadata);
        }


    };
    [DontObfuscate]
    public class CalendarDescriptionModule
    {
        /// <summary>
        /// Button and icon modules are registered before the calendar metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);
            CalendarDescriptionMetadata.Register(context);
        }
    }
}
