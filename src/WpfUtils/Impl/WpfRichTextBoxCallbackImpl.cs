/*
 * Ties a WpfTextCallback to a native WpfRichTextBoxImpl whose pointer is given at construction.
 * The focus, left-button and key-down handlers have empty bodies, so these events change no state
 * here.
 */
namespace WpfUtils.Impl
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualC;
    using Prognoz.P5.WPF.Utils.Text;
    using Prognoz.P5.Resources;
    using ATL;

    internal class WpfRichTextBoxCallbackImpl : WpfTextCallback
    {
        /// <summary>
        /// Set only by the constructor and never reassigned; this object neither allocates nor
        /// frees what it points to.
        /// </summary>
        private unsafe WpfRichTextBoxImpl* richTextBox;

        public unsafe WpfRichTextBoxCallbackImpl(WpfRichTextBoxImpl* richTextBox)
        {
            this.richTextBox = richTextBox;
        }

        /// <summary>
        /// Handle comes from the caller and is not stored.
        /// </summary>
        public virtual void OnGotFocus(IntPtr Handle)
        {
        }

        public virtual void OnLostFocus(IntPtr Handle)
        {
        }

        public virtual void OnLButtonDown()
        {
        }

        public virtual void OnKeyDown(int Key)
        {
        }
    }
}
