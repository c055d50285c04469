using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Runtime;

namespace Prineren.Library
{
    /// <summary>
    /// Abstract top-level form for Prineren
    /// </summary>
    public abstract class Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplied by the constructor and returned by LayoutEngine, so all child layout and the
        /// form's own size come from this one engine.
        /// </summary>
        private LayoutEngine layoutEngine;

        /// <summary>
        /// Initializes a new instance of the <see cref="Form"/> class.
        /// </summary>
        /// <param name="layoutEngine">The layout engine.</param>
        public Form(LayoutEngine layoutEngine)
        {
            this.layoutEngine = layoutEngine;
            Padding = Metrics.Padding;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Layout" /> event.
        /// </summary>
        /// <param name="levent">A <see cref="T:System.Windows.Forms.LayoutEventArgs" /> that contains the event data.</param>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            try
            {
                base.OnLayout(levent);
                // The form resizes itself to the engine's PreferredSize after every layout pass,
                // so a form built on this class shows no user-set size for long.
                Size = layoutEngine.PreferredSize;
            }
            catch (Exception e)
            {
                // Layout errors are shown to the user instead of escaping from the Windows Forms
                // message loop.
                e.ShowError();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                // Focus goes to DefaultControl only once the form is visible; a null
                // DefaultControl leaves focus where Windows Forms puts it.
                if (DefaultControl != null) DefaultControl.SelectControl();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.Layout.LayoutEngine" /> for this control.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// The <see cref="T:System.Windows.Forms.Layout.LayoutEngine" /> for this control.
        /// </returns>
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return layoutEngine; }
        }

        /// <summary>
        /// Gets or sets the default control.
        /// </summary>
        /// <value>
        /// The default control.
        /// </value>
        protected Control DefaultControl { get; set; }
    }
}
