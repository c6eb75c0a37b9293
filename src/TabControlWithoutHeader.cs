/*
 * A TabControl that, outside the designer, answers one particular window message itself with a
 * result of 1 instead of letting the base control handle it. Every other message, and every
 * message at design time, goes through the normal base handling.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroLia
{
    public class TabControlWithoutHeader : TabControl
    {
        #region Components Instantiation

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        public TabControlWithoutHeader()
        {
            // required by Visual Studio's designer.
            InitializeComponent();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if ((m.Msg == 0x1328) && !this.DesignMode)
                m.Result = (System.IntPtr)1;
            else

                base.WndProc(ref m);
        }



        /// <summary>
        /// Dispose of resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components only holds the container made in InitializeComponent, released here
            // before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
