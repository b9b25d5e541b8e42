using System;
using System.Runtime.InteropServices;
using System.Text;
using CdaWrapper;

// Plays the native agent process's part: lays a spooler monitor struct out in unmanaged memory,
// then lets CDAMgr copy it into a managed SPOOLER_MONITOR.
if (args.Length < 3)
{
    Console.WriteLine("usage: CdaExample <printer name> <driver name> <port name>");
    return 1;
}

const int size = 1552; // three 512-byte name slots from offset 16
IntPtr native = Marshal.AllocHGlobal(size);
try
{
    Marshal.Copy(new byte[size], 0, native, size);
    Marshal.WriteInt32(native, 0, 1);  // version
    Marshal.WriteInt32(native, 4, (int)CDATaskType.SPL_TASK);  // type
    int[] offsets = { 16, 528, 1040 };
    for (int i = 0; i < 3; i++)
    {
        // at most 255 characters, so the zeroed slot keeps a terminating null
        byte[] name = Encoding.Unicode.GetBytes(args[i] + "\0");
        Marshal.Copy(name, 0, native + offsets[i], Math.Min(name.Length, 510));
    }

    var monitor = new SPOOLER_MONITOR(0, 0, 0, 0, null, null, null);
    unsafe
    {
        new CDAMgr().FillClrSpoolerMonitor((byte*)native, monitor);
    }
    Console.WriteLine($"version: {monitor.mVersion}, type: {monitor.mType}");
    Console.WriteLine($"printer: {monitor.mPrinterName}");
    Console.WriteLine($"driver:  {monitor.mDriverName}");
    Console.WriteLine($"port:    {monitor.mPortName}");
}
finally
{
    Marshal.FreeHGlobal(native);
}
return 0;
