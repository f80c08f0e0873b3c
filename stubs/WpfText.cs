// Stand-in for the WPF text-control assembly, which isn't rebuilt here: the callback interfaces
// that its controls are handed by native text controls, and its resources' namespace.
namespace Prognoz.P5.WPF.Utils.Text
{
    using System;

    public interface WpfTextCallback
    {
        void OnGotFocus(IntPtr Handle);

        void OnLostFocus(IntPtr Handle);

        void OnLButtonDown();

        void OnKeyDown(int Key);
    }

    public interface WpfSimpleTextEditorCallback
    {
    }
}

namespace Prognoz.P5.Resources
{
}
