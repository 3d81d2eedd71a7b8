/*
 * Holds one keyframe of an animation: an offset plus a list of property values, each of which is
 * coerced when assigned. Frames are built with the chaining Add or the static factories, and read
 * through Properties and GetProperty. Those two build an array cache and a lookup cache lazily,
 * and Add clears both so later reads see the new entry. An offset of NaN marks a frame whose
 * position the effect resolves later.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    internal class AnimationKeyFrame
    {
        #region Members

        /// <summary>
        /// Array snapshot of _properties returned by Properties; null means stale, and the next
        /// read rebuilds it.
        /// </summary>
        private AnimationKeyFrameProperty[] _propertiesCache;

        /// <summary>
        /// Lookup built from Properties on the first GetProperty call; Add resets it to null.
        /// </summary>
        private Dictionary<UIElementPropertyId, AnimationKeyFrameProperty> _propertiesMap;

        private List<AnimationKeyFrameProperty> _properties = new List<AnimationKeyFrameProperty>();

        #endregion //Members

        #region Constructors

        /// <summary>
        /// A NaN offset means unspecified; AnimationKeyFrameEffect.ComputeResolvedOffsets spaces
        /// such frames evenly.
        /// </summary>
        public AnimationKeyFrame()
        {
            this.Offset = Double.NaN;
        }

        public AnimationKeyFrame(double offset)
        {
            this.Offset = offset;
        }

        #endregion //Constructors

        #region Public

        public double Offset
        { get; set; }

        public AnimationKeyFrameProperty[] Properties
        {
            get
            {
                // The same array instance is returned until Add clears the cache, so every caller
                // between two Adds shares it.
                if (this._propertiesCache == null)
                {
                    this._propertiesCache = this._properties.ToArray();
                }
                return this._propertiesCache;
            }
        }

        /// <summary>
        /// If two properties share an id, the later one overwrites the earlier in the map and wins.
        /// An id with no entry gives null.
        /// </summary>
        public AnimationKeyFrameProperty GetProperty(UIElementPropertyId id)
        {
            if (this._propertiesMap == null)
            {
                this._propertiesMap = new Dictionary<UIElementPropertyId, AnimationKeyFrameProperty>();
                for (int i = 0; i < this.Properties.Length; i++)
                {
                    this._propertiesMap[this.Properties[i].PropertyId] = Properties[i];
                }
            }

            if (this._propertiesMap.ContainsKey(id))
            {
                return this._propertiesMap[id];
            }
            return null;
        }

        #endregion //Public

        #region Static

        public static AnimationKeyFrame Create()
        {
            return new AnimationKeyFrame();
        }

        public static AnimationKeyFrame CreateWithOffset(double offset)
        {
            return new AnimationKeyFrame() { Offset = offset };
        }

        /// <summary>
        /// AddRange copies the array's elements into the frame's list, so later changes to the
        /// array don't reach the frame. A null array makes AddRange throw.
        /// </summary>
        public static AnimationKeyFrame CreateWithOffsetAndProperties(double offset, AnimationKeyFrameProperty[] properties)
        {
            var result = new AnimationKeyFrame() { Offset = offset };
            result._properties.AddRange(properties);
            return result;
        }

        #endregion //Static

        /// <summary>
        /// Both caches are cleared so the next Properties or GetProperty call sees the new entry.
        /// Returns this so calls can be chained.
        /// </summary>
        public AnimationKeyFrame Add(AnimationKeyFrameProperty property)
        {
            this._properties.Add(property);
            this._propertiesCache = null;
            this._propertiesMap = null;
            return this;
        }
    }

    internal class AnimationKeyFrameProperty
    {
        #region Members

        private object _value;

        #endregion // Members
        
        #region Properties

        public AnimationKeyFrameProperty(UIElementPropertyId id, object value)
        {
            this.PropertyId = id;
            this.Value = value;
        }

        #endregion //Properties

        #region Public

        public UIElementPropertyId PropertyId
        {
            get;
            private set;
        }

        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Coercion runs on every assignment, including the constructor's, so Value always
                // holds the coerced form.
                var coerced = this.CheckCoercions(value);
                this._value = coerced;
            }
        }

        /// <summary>
        /// Only Transform is changed: any supported transform or Matrix becomes a new
        /// MatrixTransform via CoerceToMatrix, which is the type InterpolateValue casts to. Every
        /// other id keeps the value as given, so its runtime type must already match what
        /// InterpolateValue expects, e.g. a boxed double for Width.
        /// </summary>
        private object CheckCoercions(object value)
        {
            switch (this.PropertyId)
            {
                case UIElementPropertyId.BackgroundColor:
                case UIElementPropertyId.BorderColor:
                case UIElementPropertyId.Color:
                    return value;
                case UIElementPropertyId.BorderWidth:
                case UIElementPropertyId.Padding:
                case UIElementPropertyId.Margin:
                    return value;
                case UIElementPropertyId.FontSize:
                case UIElementPropertyId.Opacity:
                case UIElementPropertyId.Width:
                case UIElementPropertyId.Height:
                case UIElementPropertyId.Left:
                case UIElementPropertyId.Top:
                    return value;
                case UIElementPropertyId.BorderRadius:
                    return value;
                case UIElementPropertyId.Transform:
                    var matrix = TransformMatrixHelpler.CoerceToMatrix(value);
                    return new MatrixTransform { Matrix = matrix };
                case UIElementPropertyId.Stroke:
                case UIElementPropertyId.Fill:
                case UIElementPropertyId.StrokeWidth:
                case UIElementPropertyId.StrokeDashArray:
                case UIElementPropertyId.StrokeDashOffset:
                case UIElementPropertyId.VerticalOffset:
                case UIElementPropertyId.HorizontalOffset:
                case UIElementPropertyId.StrokeLineCap:
                    return value;
                default:
                    return value;
            }
        }

        #endregion //Public
    }
}
