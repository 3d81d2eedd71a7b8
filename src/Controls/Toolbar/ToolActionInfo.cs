/*
 * Describes toolbar actions as plain data: a base record with command, text, icon, padding and
 * state settings, and small subclasses that each report their kind through ToolActionType and add
 * fields of their own. Actions nests child descriptions, so a set of these forms a tree.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Toolbar
{
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolActionInfo
    {
        /// <summary>
        /// NaN marks padding and icon view box values as unset, distinct from a real 0, and icons
        /// default to the "default" collection.
        /// </summary>
        public ToolActionInfo()
        {
            this.IconCollectionName = "default";
            this.IconViewBoxLeft = double.NaN;
            this.IconViewBoxTop = double.NaN;
            this.IconViewBoxWidth = double.NaN;
            this.IconViewBoxHeight = double.NaN;
            this.PaddingLeft = double.NaN;
            this.PaddingRight = double.NaN;
            this.PaddingBottom = double.NaN;
            this.PaddingTop = double.NaN;
            this.IsDisabled = false;
        }

        public string ParentId { get; set; }

        public string CommandId { get; set; }

        public string CommandArgument { get; set; }

        public object CommandArgumentValue { get; set; }

        public double PaddingLeft { get; set; }

        public double PaddingRight { get; set; }

        public double PaddingBottom { get; set; }

        public double PaddingTop { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public string IconName { get; set; }

        public string IconCollectionName { get; set; }

        public double IconViewBoxLeft { get; set; }

        public double IconViewBoxTop { get; set; }

        public double IconViewBoxWidth { get; set; }

        public double IconViewBoxHeight { get; set; }

        public bool IsDisabled { get; set; }

        public string TextColor { get; set; }

        public string DisabledTextColor { get; set; }

        public bool CloseOnExecute { get; set; }

        public ToolActionInfo[] Actions { get; set; }

        /// <summary>
        /// The base reports Unknown, and each subclass below overrides this with its own kind.
        /// </summary>
        internal virtual ToolActionType ToolActionType { get { return ToolActionType.Unknown; } }
    }

    public class ToolActionCheckboxInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.Checkbox; } }

        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// The radio info declares its own IsChecked, separate from the checkbox's, and adds a Channel
    /// string.
    /// </summary>
    public class ToolActionRadioInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.Radio; } }

        public bool IsChecked { get; set; }

        public string Channel { get; set; }
    }

    public class ToolActionIconButtonInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.IconButton; } }

        public int TooltipDelay { get; set; }

        public bool IsMenuOpenOnStart { get; set; }

        /// <summary>
        /// TooltipDelay defaults to 500 unless set, and ToolActionIconMenuInfo inherits this
        /// default.
        /// </summary>
        public ToolActionIconButtonInfo() : base()
        {
            this.TooltipDelay = 500;
        }
    }

    public class ToolActionLabelInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.Label; } }
    }

    /// <summary>
    /// Derives from the icon button info, so it also carries TooltipDelay and IsMenuOpenOnStart,
    /// yet reports IconMenu as its kind.
    /// </summary>
    public class ToolActionIconMenuInfo : ToolActionIconButtonInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.IconMenu; } }
    }

    public class ToolActionNumberInputInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.NumberInput; } }

        public double Value { get; set; }
    }

    public class ToolActionSeparatorInfo : ToolActionInfo
    {
        public ToolActionSeparatorInfo()
            : base()
        {
            // The default size is 2.0 passed through DeviceUtils.ToPixelUnits rather than a raw 2.
            this.Size = Portable.DeviceUtils.ToPixelUnits(2.0);
        }

        internal override ToolActionType ToolActionType { get { return ToolActionType.Separator; } }

        public double Size { get; set; }

        public bool IsGroupHeaderSeparator { get; set; }
    }

    public class ToolActionGroupHeaderInfo : ToolActionInfo
    {
        internal override ToolActionType ToolActionType { get { return ToolActionType.GroupHeader; } }
    }
}
