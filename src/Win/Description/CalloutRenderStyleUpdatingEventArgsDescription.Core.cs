/*
 * Carries the state of one callout while its render style is being updated: the data references
 * for its point, the label and target positions, the chosen placement, the item and series it
 * belongs to, and the brushes and stroke thickness to draw it with. Each setter stores the value
 * and marks the C# property name dirty for the base Description.
 * CalloutRenderStyleUpdatingEventArgsDescriptionMetadata registers a factory for it and types each
 * property by that name.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CalloutRenderStyleUpdatingEventArgsDescription : Description
    {
        /// <summary>
        /// Data references kept as strings; the metadata types them as DataRef mapped to XValue and
        /// YValue.
        /// </summary>
        private string _xValueRef;
        private string _yValueRef;
        /// <summary>
        /// The four positions default to 0 until set, so an unset label and target both sit at 0,
        /// 0.
        /// </summary>
        private double _labelPositionX;
        private double _labelPositionY;
        private double _targetPositionX;
        private double _targetPositionY;
        /// <summary>
        /// One of the eight names listed for CalloutPlacementPositions in the metadata, such as
        /// TopLeft.
        /// </summary>
        private string _actualPosition;
        private string _itemRef;
        /// <summary>
        /// Holds a nested SeriesDescription by reference; the setter marks Series dirty only when
        /// the property itself is reassigned, not when the nested description changes.
        /// </summary>
        private SeriesDescription _series;
        private string _background;
        private string _textColor;
        private string _outline;
        private string _leaderBrush;
        /// <summary>
        /// No range check, so negative or zero thicknesses are stored as given.
        /// </summary>
        private double _strokeThickness;
        /// <summary>
        /// Matches the name used for the constructor and table registration.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CalloutRenderStyleUpdatingEventArgs";
            }
        }

        public CalloutRenderStyleUpdatingEventArgsDescription()
            : base()
        {
        }

        [ClientName("xValueRef")]
        public string XValueRef
        {
            get { return _xValueRef; }
            set { _xValueRef = value; this.MarkDirty("XValueRef"); }
        }
        [ClientName("yValueRef")]
        public string YValueRef
        {
            get { return _yValueRef; }
            set { _yValueRef = value; this.MarkDirty("YValueRef"); }
        }
        [ClientName("labelPositionX")]
        public double LabelPositionX
        {
            get { return _labelPositionX; }
            set { _labelPositionX = value; this.MarkDirty("LabelPositionX"); }
        }
        [ClientName("labelPositionY")]
        public double LabelPositionY
        {
            get { return _labelPositionY; }
            set { _labelPositionY = value; this.MarkDirty("LabelPositionY"); }
        }
        [ClientName("targetPositionX")]
        public double TargetPositionX
        {
            get { return _targetPositionX; }
            set { _targetPositionX = value; this.MarkDirty("TargetPositionX"); }
        }
        [ClientName("targetPositionY")]
        public double TargetPositionY
        {
            get { return _targetPositionY; }
            set { _targetPositionY = value; this.MarkDirty("TargetPositionY"); }
        }
        [ClientName("actualPosition")]
        public string ActualPosition
        {
            get { return _actualPosition; }
            set { _actualPosition = value; this.MarkDirty("ActualPosition"); }
        }
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set { _itemRef = value; this.MarkDirty("ItemRef"); }
        }
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return _series; }
            set { _series = value; this.MarkDirty("Series"); }
        }
        [ClientName("background")]
        public string Background
        {
            get { return _background; }
            set { _background = value; this.MarkDirty("Background"); }
        }
        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; this.MarkDirty("TextColor"); }
        }
        [ClientName("outline")]
        public string Outline
        {
            get { return _outline; }
            set { _outline = value; this.MarkDirty("Outline"); }
        }
        [ClientName("leaderBrush")]
        public string LeaderBrush
        {
            get { return _leaderBrush; }
            set { _leaderBrush = value; this.MarkDirty("LeaderBrush"); }
        }
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get { return _strokeThickness; }
            set { _strokeThickness = value; this.MarkDirty("StrokeThickness"); }
        }
    }
}
