/*
 * Checks that events sent through the WpfTextCallback interface reach a subclass's override of
 * WpfRichTextBoxCallbackImpl. The test fails if any of the four calls throws.
 */
namespace WpfUtils.Tests
{
    using System;
    using Prognoz.P5.WPF.Utils.Text;
    using WpfUtils.Impl;
    using Xunit;

    public class WpfRichTextBoxCallbackImplTests
    {
        /// <summary>
        /// Records the last key code it is given.
        /// </summary>
        private class KeyRecorder : WpfRichTextBoxCallbackImpl
        {
            public int Key;

            /// <summary>
            /// Passes null to the base constructor, so the events are handled with nothing behind
            /// it.
            /// </summary>
            public unsafe KeyRecorder() : base(null)
            {
            }

            public override void OnKeyDown(int Key)
            {
                this.Key = Key;
            }
        }

        [Fact]
        public void EventsThroughTheInterfaceReachTheOverride()
        {
            var recorder = new KeyRecorder();
            // Calls go through the interface, not the subclass type.
            WpfTextCallback callback = recorder;
            // The focus events get zero handles.
            callback.OnGotFocus(IntPtr.Zero);
            callback.OnLButtonDown();
            callback.OnKeyDown(13);
            callback.OnLostFocus(IntPtr.Zero);
            // The key code 13 arrives unchanged.
            Assert.Equal(13, recorder.Key);
        }
    }
}
