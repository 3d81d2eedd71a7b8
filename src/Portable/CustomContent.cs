/*
 * CustomContentUpdateInfo is a string-keyed bag of values passed along with content updates.
 * BaseCustomContent is a template for natively hosted content. Its public virtual methods record
 * position or visibility state and then delegate to abstract Core methods, with show and hide
 * guarded by IsOpen so each runs only on a real state change. CustomContent adds a current native
 * object that UpdateContentCore may reuse or replace, and it flags replacements by reference.
 * CompositeCustomContent forwards child add, remove, insert and lookup operations, orientation
 * changes and batch begin/end hints to overridable Core methods.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [DontHide]
    [Widget]
    public class CustomContentUpdateInfo
    {
        private Dictionary<string, object> _data;
        public CustomContentUpdateInfo()
        {
            _data = new Dictionary<string, object>();
        }

        public object GetItem(string key)
        {
            object toReturn;
            // A missing key and a key stored with null both return null, so callers cannot tell
            // the two apart.
            if (!_data.TryGetValue(key, out toReturn))
            {
                return null;
            }
             return toReturn;
        }

        public void SetItem(string key, object item)
        {
            // The indexer assignment overwrites any existing entry instead of throwing on a
            // duplicate key.
            _data[key] = item;
        }
    }

    abstract class CustomContent : BaseCustomContent
    {
        public bool IsNewNativeContent { get; set; }

        public CustomContent()
        {
            this.CurrentContent = null;
        }

        public object CurrentContent { get; set; }

        public virtual void UpdateContent(object currentData, CustomContentUpdateInfo updateInfo)
        {
            // The previous content is passed in so the subclass can update it in place and return
            // the same object.
            var newContent = this.UpdateContentCore(currentData, this.CurrentContent, updateInfo);
            // Both operands are typed object, so this is a reference comparison. On the first
            // update CurrentContent is null, so any non-null result sets the flag to true.
            // Returning the same instance sets it to false.
            this.IsNewNativeContent = !(this.CurrentContent == newContent);
            this.CurrentContent = newContent;
        }

        public override object NativeContent
        {
            get
            {
                return this.CurrentContent;
            }
        }

        protected abstract object UpdateContentCore(object currenData, object currentContent, CustomContentUpdateInfo updateInfo);
    }

    abstract class BaseCustomContent
    {
        protected abstract void UpdateRelativePositionCore(double x, double y);

        protected abstract void UpdatePositionCore(double x, double y);

        public abstract object NativeContent { get; }

        public abstract Size GetDesiredSize();

        protected abstract void EnsureShownCore();

        protected abstract void EnsureHiddenCore();

        /// <summary>
        /// Backs IsOpen; it starts false, so the first EnsureShown always calls EnsureShownCore.
        /// </summary>
        private bool _isOpen;

        protected abstract void DestroyCore();

        public Point CurrentPosition { get;  set; }

        public BaseCustomContent()
        {
            this.CurrentPosition = new Point(0, 0);
        }

        public virtual void UpdatePosition(double x, double y)
        {
            // Each position call records whether the stored point is absolute or relative before
            // handing the coordinates to the matching Core method.
            this.IsPositionRelative = false;
            this.CurrentPosition = new Point(x, y);
            this.UpdatePositionCore(x, y);
        }

        public virtual void UpdateRelativePosition(double x, double y)
        {
            this.IsPositionRelative = true;
            this.CurrentPosition = new Point(x, y);
            this.UpdateRelativePositionCore(x, y);
        }

        public bool IsPositionRelative { get; set; }

        public virtual void EnsureShown()
        {
            if (!this.IsOpen)
            {
                // IsOpen is set only after the Core call returns, so if EnsureShownCore throws,
                // the content still counts as closed and the next call tries again.
                this.EnsureShownCore();
                this.IsOpen = true;
            }
        }

        public virtual void EnsureHidden()
        {
            if (this.IsOpen)
            {
                this.EnsureHiddenCore();
                this.IsOpen = false;
            }
        }

        public bool IsOpen 
        {
            get
            {
                return this._isOpen;
            }
            protected set
            {
                this._isOpen = value;
            }
        }

        public virtual void Destroy()
        {
            // Content is hidden through the guarded path before DestroyCore, so an open item gets
            // EnsureHiddenCore exactly once and a closed one gets none.
            this.EnsureHidden();
            this.DestroyCore();
        }

        public virtual List<string> GetCategoryNames()
        {
            // The base returns null here and from the two visual-data methods below, and not an
            // empty collection, so callers must handle null.
            return null;
        }

        public virtual string[] GetVisualDataKeys()
        {
            return null;
        }

        public virtual object GetVisualDataForKey(string key)
        {
            return null;
        }
    }

    abstract class CompositeCustomContent : BaseCustomContent
    {
        protected CompositeCustomContent()
            : base()
        {
        }

        public virtual void AddChildContent(BaseCustomContent content)
        {
            this.AddChildContentCore(content);
        }

        protected abstract void AddChildContentCore(BaseCustomContent content);

        public virtual void RemoveChildContent(BaseCustomContent content)
        {
            this.RemoveChildContentCore(content);
        }

        protected abstract void RemoveChildContentCore(BaseCustomContent content);

        public virtual void RemoveChildContentAtIndex(int index)
        {
            this.RemoveChildContentAtIndexCore(index);
        }

        protected abstract void RemoveChildContentAtIndexCore(int index);

        public virtual void InsertChildContentAtIndex(BaseCustomContent content, int index)
        {
            this.InsertChildContentAtIndexCore(content, index);
        }

        protected abstract void InsertChildContentAtIndexCore(BaseCustomContent content, int index);

        public virtual BaseCustomContent GetChildContentAtIndex(int index)
        {
            return this.GetChildContentAtIndexCore(index);
        }

        protected abstract BaseCustomContent GetChildContentAtIndexCore(int index);

        public virtual int GetChildContentCount()
        {
            return this.GetChildContentCountCore();
        }

        protected abstract int GetChildContentCountCore();

        /// <summary>
        /// Empty hooks that subclasses can override to run code before and after a child's content
        /// is updated.
        /// </summary>
        public virtual void OnBeforeUpdateChildContent(CustomContent newContent)
        {

        }

        public virtual void OnAfterUpdateChildContent(CustomContent newContent)
        {

        }

        public virtual void SetOrientation(Orientation orientation)
        {
            SetOrientationCore(orientation);
        }

        protected virtual void SetOrientationCore(Orientation orientation)
        {

        }

        /// <summary>
        /// Efficiency method giving the container a hint that a batch of children are about to be added or removed, so it can 
        /// aggregate and defer rendering until the batch is done
        /// </summary>
        public virtual void NotifyBeginUpdate()
        {
            NotifyBeginUpdateCore();
        }

        protected virtual void NotifyBeginUpdateCore()
        {            
        }

        /// <summary>
        /// Efficiency method which should have been called after NotifyBeginUpdate
        /// </summary>
        public virtual void NotifyEndUpdate()
        {
            NotifyEndUpdateCore();
        }

        protected virtual void NotifyEndUpdateCore()
        {
        }
    }
}
