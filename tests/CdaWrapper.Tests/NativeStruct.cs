using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CdaWrapper.Tests
{
    /// <summary>
    /// Lays a native monitor struct out in zeroed unmanaged memory, as the native agent process
    /// would, and frees it when disposed.
    /// </summary>
    public sealed unsafe class NativeStruct : IDisposable
    {
        private const int Size = 4096;

        public readonly byte* Ptr;

        public NativeStruct()
        {
            Ptr = (byte*)Marshal.AllocHGlobal(Size);
            new Span<byte>(Ptr, Size).Clear();
        }

        public NativeStruct Int(int offset, uint value)
        {
            *(uint*)(Ptr + offset) = value;
            return this;
        }

        public NativeStruct Guid(int offset, Guid value) => Bytes(offset, value.ToByteArray());

        public NativeStruct Unicode(int offset, string value) => Bytes(offset, Encoding.Unicode.GetBytes(value + "\0"));

        public NativeStruct Ansi(int offset, string value) => Bytes(offset, Encoding.ASCII.GetBytes(value + "\0"));

        public NativeStruct Bytes(int offset, byte[] value)
        {
            value.CopyTo(new Span<byte>(Ptr + offset, value.Length));
            return this;
        }

        /// <summary>256 bytes counting up from start, so that each buffer differs from the others.</summary>
        public static byte[] Buffer(byte start)
        {
            var buffer = new byte[256];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = (byte)(start + i);
            }
            return buffer;
        }

        public void Dispose() => Marshal.FreeHGlobal((IntPtr)Ptr);
    }
}
