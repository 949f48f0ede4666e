using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolreNex
{
    /// <summary>
    /// Centres the message box that opens while this object lives over its owner form. The box is
    /// a form among the open forms; it is looked for when the owner's message queue runs again,
    /// that is once the box's own message loop has started.
    /// </summary>
    internal class CenterWinDialog : IDisposable
    {
        private readonly Form mOwner;
        private bool mDone;

        public CenterWinDialog(Form owner)
        {
            mOwner = owner;
            if (owner.IsHandleCreated)
                owner.BeginInvoke(new MethodInvoker(FindDialog));
        }

        private void FindDialog()
        {
            if (mDone)
                return;

            foreach (Form dialog in Application.OpenForms)
            {
                if (dialog.GetType().Name == "MessageBoxForm" && dialog.Visible)
                {
                    Rectangle frame = mOwner.Bounds;
                    dialog.Location = new Point(frame.Left + (frame.Width - dialog.Width) / 2,
                                                frame.Top + (frame.Height - dialog.Height) / 2);
                    return;
                }
            }

            // The box is not shown yet: look again on the next turn of the queue.
            mOwner.BeginInvoke(new MethodInvoker(FindDialog));
        }

        public void Dispose()
        {
            mDone = true;
        }
    }
}
