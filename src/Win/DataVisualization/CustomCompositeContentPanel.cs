/*
 * Flow panel that defers removing child controls until its next paint. Removal requests only mark
 * a control in a set, and OnPaint removes the marked controls that are still children before
 * painting. Adding a marked control again cancels its removal and refreshes it in place instead of
 * adding it twice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    internal class CustomCompositeContentPanel : FlowLayoutPanel
    {
        private HashSet<Control> contentsToRemove;
        private bool inPaint;

        internal CustomCompositeContentPanel()
        {
            contentsToRemove = new HashSet<Control>();
        }

        internal void AddContent(Control content)
        {
            if (contentsToRemove.Contains(content))
            {
                // The control was never taken out, so it is refreshed, along with any
                // DVBaseControl nested at any depth, instead of being added again.
                RefreshDVControls(content);
                //this will prevent the paint from removing the control and potentially eliminates unnecessary processing
                contentsToRemove.Remove(content);
            }
            else
                this.Controls.Add(content);
        }

        private void RefreshDVControls(Control content)
        {
            if (content is DVBaseControl)
                    content.Refresh();

            foreach (Control c in content.Controls)
            {
                RefreshDVControls(c);
            }
        }

        internal void RemoveContent(Control content)
        {
            contentsToRemove.Add(content);
        }

        internal void InsertConent(Control content, int index)
        {
            AddContent(content);
            this.Controls.SetChildIndex(content, index);           
        }

        /// <summary>
        /// Marks the control now at this index; since nothing leaves Controls until paint, later
        /// indexes do not shift in the meantime.
        /// </summary>
        internal void RemoveContentAtIndex(int index)
        {
            contentsToRemove.Add(this.Controls[index]);            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Guards against a nested paint running the removal pass again while the first pass is
            // changing Controls.
            if (inPaint)
            {
                return;
            }

            inPaint = true;
            try
            {
                foreach (Control c in contentsToRemove.ToArray())
                {
                    if (this.Controls.Contains(c))
                    {
                        this.Controls.Remove(c);
                    }
                }
            }
            finally
            {
                // Cleared in finally, so the marks are dropped and the guard reset even if a
                // removal throws.
                contentsToRemove.Clear();                     
                inPaint = false;
            }

            base.OnPaint(e);
        }
    }
}
