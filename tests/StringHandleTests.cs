/*
 * Checks that StringHandle.AssignFrom copies a handle by sharing its string data. It builds a
 * handle whose value points at the characters, with a 16-byte header laid out just before them. It
 * expects the target to get the same pointer and the header's count to rise by one.
 */
namespace WpfUtils.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using ATL;
    using Xunit;

    public class StringHandleTests
    {
        // A handle is 4 bytes, so the string data must lie below 2^31.
        [DllImport("libc")]
        private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [Fact]
        public unsafe void AssignFromSharesTheDataWithOneMoreReference()
        {
            // Maps a page at a fixed low address, so its pointer fits in an int.
            int* header = (int*) mmap((IntPtr) 0x10000000, (UIntPtr) 4096, 3, 0x22, -1, IntPtr.Zero);
            // Sets the reference count at byte offset 12 to one.
            header[3] = 1;
            // Places the characters right after the 16-byte header.
            char* text = (char*) (header + 4);
            text[0] = 'a';
            text[1] = 'b';
            StringHandle source, target;
            *(int*) &source = (int) text;
            *(int*) &target = 0;

            StringHandle.AssignFrom(&target, &source);

            Assert.Equal((int) text, *(int*) &target);
            // Count went from 1 to 2.
            Assert.Equal(2, header[3]);
        }
    }
}
