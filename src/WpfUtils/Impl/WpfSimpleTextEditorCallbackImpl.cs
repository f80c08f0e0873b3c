/*
 * Ties a WpfSimpleTextEditorCallback to a native WpfSimpleTextEditorImpl by keeping the pointer
 * passed to its constructor, adding no overrides.
 */
namespace WpfUtils.Impl
{
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualC;
    using Prognoz.P5.WPF.Utils.Text;
    using Prognoz.P5.Resources;
    using ATL;

    internal class WpfSimpleTextEditorCallbackImpl : WpfSimpleTextEditorCallback
    {
        private unsafe WpfSimpleTextEditorImpl* editor;

        /// <summary>
        /// The pointer is stored exactly as given, with no null check.
        /// </summary>
        public unsafe WpfSimpleTextEditorCallbackImpl(WpfSimpleTextEditorImpl* editor)
        {
            this.editor = editor;
        }
    }
}
