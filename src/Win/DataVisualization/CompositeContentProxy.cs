/*
 * Presents a WinForms container control as composite custom content by placing one auto-sizing,
 * transparent flow panel inside it and keeping a parallel list of the child content objects. Each
 * add, remove and insert updates the panel's Controls and the Content list together, so position i
 * in one matches position i in the other. Index-based reads and removals rely on that match.
 * Orientation is applied as the panel's flow direction, and begin/end update calls bracket batches
 * of changes with layout suspension.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    internal class CompositeContentProxy : CompositeCustomContent
    {
        private Control Container
        {
            get;
            set;
        }

        private FlowLayoutPanel Panel
        {
            get;
            set;
        }

        /// <summary>
        /// Kept in the same order as the panel's Controls, so GetChildContentAtIndexCore and
        /// RemoveChildContentAtIndexCore can use one index for both.
        /// </summary>
        private List<BaseCustomContent> Content
        {
            get;
            set;
        }

        private Control Control
        {
            get;
            set;
        }

        public CompositeContentProxy( Control control)
            : base()
        {
            this.Content = new List<BaseCustomContent>();
            this.Container = control;

            // The panel is added to the container here, so the container holds it for the proxy's
            // whole life; the native content of each child is expected to be a Control, or the
            // casts below throw.
            this.Panel = new CustomCompositeContentPanel();
            Panel.AutoSize = true;
            Panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Panel.FlowDirection = FlowDirection.TopDown;
            Panel.BackColor = System.Drawing.Color.Transparent;
            Container.Controls.Add(this.Panel);
        }

        protected override void AddChildContentCore(BaseCustomContent content)
        {            
            this.Panel.Controls.Add((Control)content.NativeContent);
            Content.Add(content);
        }

        protected override void RemoveChildContentCore(BaseCustomContent content)
        {            
            this.Panel.Controls.Remove((Control)content.NativeContent);
            Content.Remove(content);
        }

        /// <summary>
        /// Removes from the panel and the list at the same index, which only selects the same child
        /// while both collections stay in step.
        /// </summary>
        protected override void RemoveChildContentAtIndexCore(int index)
        {
            this.Panel.Controls.RemoveAt(index);
            this.Content.RemoveAt(index);
        }

        /// <summary>
        /// Add appends the control, SetChildIndex moves it, and the list insert uses the index the
        /// panel reports back rather than the requested one, so the list follows the panel's actual
        /// order.
        /// </summary>
        protected override void InsertChildContentAtIndexCore(BaseCustomContent content, int index)
        {
            this.Panel.Controls.Add((Control)content.NativeContent);
            this.Panel.Controls.SetChildIndex((Control)content.NativeContent, index);
            this.Content.Insert(this.Panel.Controls.GetChildIndex((Control)content.NativeContent), content);
        }

        protected override BaseCustomContent GetChildContentAtIndexCore(int index)
        {
            return this.Content[index];
        }

        protected override int GetChildContentCountCore()
        {
            return this.Content.Count;
        }
        

        /// <summary>
        /// Offsets the panel inside the container through its left and top margin; the doubles are
        /// truncated, so (12.7, 3.2) becomes a margin of 12 left and 3 top.
        /// </summary>
        protected override void UpdateRelativePositionCore(double x, double y)
        {
            this.Panel.Margin = new System.Windows.Forms.Padding((int)x, (int)y, 0, 0);
        }

        protected override void UpdatePositionCore(double x, double y)
        {
            
        }

        protected override void EnsureShownCore()
        {
            this.Container.Show();
        }

        protected override void EnsureHiddenCore()
        {
            this.Container.Hide();
        }

        protected override void DestroyCore()
        {
          
        }

        /// <summary>
        /// The container, not the inner panel, is the native content, so showing, hiding and sizing
        /// act on the whole container.
        /// </summary>
        public override object NativeContent
        {
            get { return this.Container; }
        }

        public override Portable.Size GetDesiredSize()
        {
            return new Portable.Size(Container.ClientSize.Width, Container.ClientSize.Height);
        }

        /// <summary>
        /// Orientation values other than Horizontal and Vertical leave the flow direction
        /// unchanged, and the container is still refreshed.
        /// </summary>
        protected override void SetOrientationCore(Orientation orientation)
        {
            switch (orientation)
            {
                case Orientation.Horizontal:
                    Panel.FlowDirection = FlowDirection.LeftToRight;
                    break;
                case Orientation.Vertical:
                    Panel.FlowDirection = FlowDirection.TopDown;
                    break;
            }

            Container.Refresh();            
        }

        /// <summary>
        /// Must be paired with NotifyEndUpdateCore; until ResumeLayout runs, the panel does not lay
        /// out the children added in between.
        /// </summary>
        protected override void NotifyBeginUpdateCore()
        {
            Panel.SuspendLayout();            
        }

        protected override void NotifyEndUpdateCore()
        {
            Panel.ResumeLayout();            
        }
    }
}
