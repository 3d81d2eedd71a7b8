/*
 * Groups child custom contents in one WinForms Panel, keeping a list of the content objects
 * alongside the panel's Controls collection so that index-based operations refer to the same child
 * in both. Each child's NativeContent must be a Control. Only the absolute position moves the
 * panel; relative position and destruction do nothing.
 */
using Infragistics.Portable;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    internal class RelativeContentProxy : CompositeCustomContent
    {
        
        private Panel Panel { get; set; }
        private List<BaseCustomContent> Content { get; set; }

        public RelativeContentProxy()
        {
            Panel = new Panel();
            Content = new List<BaseCustomContent>();
        }
        protected override void AddChildContentCore(BaseCustomContent content)
        {
            Panel.Controls.Add((Control)content.NativeContent);
            Content.Add(content);
        }

        protected override void RemoveChildContentCore(BaseCustomContent content)
        {
            Panel.Controls.Remove((Control)content.NativeContent);
            Content.Remove(content);
        }

        protected override void RemoveChildContentAtIndexCore(int index)
        {
            // Removes by the same index from both collections, so it relies on them staying in the
            // same order.
            Panel.Controls.RemoveAt(index);
            Content.RemoveAt(index);
        }

        /// <summary>
        /// Add appends the control, then SetChildIndex moves it to index, matching the list insert.
        /// </summary>
        protected override void InsertChildContentAtIndexCore(BaseCustomContent content, int index)
        {
            Panel.Controls.Add((Control)content.NativeContent);
            Panel.Controls.SetChildIndex((Control)content.NativeContent, index);
            Content.Insert(index, content);
        }

        protected override BaseCustomContent GetChildContentAtIndexCore(int index)
        {
            return Content[index];
        }

        protected override int GetChildContentCountCore()
        {
            return Content.Count;
        }

        protected override void UpdateRelativePositionCore(double x, double y)
        {
            
        }

        protected override void UpdatePositionCore(double x, double y)
        {
            // Coordinates are truncated toward zero, e.g. (10.8, 4.2) becomes (10, 4).
            Panel.Location = new System.Drawing.Point((int)x, (int)y);
        }

        protected override void EnsureShownCore()
        {
            Panel.Show();
        }

        protected override void EnsureHiddenCore()
        {
            Panel.Hide();
        }

        protected override void DestroyCore()
        {
        }

        public override object NativeContent
        {
            get 
            {
                return Panel;
            }
        }

        public override Infragistics.Portable.Size GetDesiredSize()
        {
            // Reports no desired size, leaving sizing to the child controls.
            return new Infragistics.Portable.Size(0, 0);
        }
    }
}
