/*
 * Checks that each CDAMgr fill method copies a native monitor struct into its managed class field
 * by field. Each test writes values at fixed byte offsets into a zeroed NativeStruct. It then
 * passes the pointer and a freshly built managed monitor to the matching fill method and asserts
 * every field. Within a test no two written values are equal, so a field read from a neighbour's
 * offset fails its assertion instead of passing by coincidence.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace CdaWrapper.Tests
{
    public unsafe class MonitorFillTests
    {
        /// <summary>
        /// Written with Guid.ToByteArray byte order, so the GUID assertions hold only when the fill
        /// method reads those 16 bytes back in that same layout.
        /// </summary>
        private static readonly Guid Clsid = new Guid("0a1b2c3d-4e5f-6071-8293-a4b5c6d7e8f9");

        [Fact]
        public void SpoolerMonitorGetsVersionTypeAndNames()
        {
            // Version and type are the first two 32-bit words. The three names sit in 512-byte
            // slots at 16, 528 and 1040, room for 256 UTF-16 characters each.
            using var native = new NativeStruct()
                .Int(0, 11).Int(4, 12)
                .Unicode(16, "Office Printer").Unicode(528, "PCL6 Driver").Unicode(1040, "USB001");
            // The fill method writes into this existing instance rather than returning a new one,
            // so any field it skipped would still hold the constructor's zero or null.
            var monitor = new SPOOLER_MONITOR(0, 0, 0, 0, null, null, null);

            new CDAMgr().FillClrSpoolerMonitor(native.Ptr, monitor);

            Assert.Equal(11u, monitor.mVersion);
            Assert.Equal(12u, monitor.mType);
            Assert.Equal("Office Printer", monitor.mPrinterName);
            Assert.Equal("PCL6 Driver", monitor.mDriverName);
            Assert.Equal("USB001", monitor.mPortName);
        }

        [Fact]
        public void UsbMonitorGetsFieldsAndEachBufferFromItsOwnOffset()
        {
            // The polling interval sits at 52, leaving 12 to 51 unset. The two strings take
            // 512-byte slots at 80 and 592, and the three 256-byte buffers start 260 bytes apart
            // at 1112, 1372 and 1628.
            using var native = new NativeStruct()
                .Int(0, 21).Int(4, 22).Int(8, 23).Int(52, 24).Guid(56, Clsid).Int(72, 0x03F0_1234).Int(76, 25)
                .Unicode(80, "USB\\VID_03F0&PID_1234").Unicode(592, "USB002").Int(1104, 0x220004)
                .Bytes(1112, NativeStruct.Buffer(0x10)).Bytes(1372, NativeStruct.Buffer(0x50))
                .Bytes(1628, NativeStruct.Buffer(0x90));
            // Each list starts empty, and Assert.Equal compares sequences element by element
            // including length, so the buffer assertions need exactly the 256 bytes at each
            // offset.
            var monitor = new USB_MONITOR2(0, 0, 0, null, 0, 0, 0, Guid.Empty, 0, 0, null, null, 0,
                                           0, new List<byte>(), 0, new List<byte>(), new List<byte>());

            new CDAMgr().FillClrUsbMonitor(native.Ptr, monitor);

            Assert.Equal(21u, monitor.mVersion);
            Assert.Equal(22u, monitor.mType);
            Assert.Equal(23u, monitor.mFlags);
            Assert.Equal(24u, monitor.mPollingInterval);
            Assert.Equal(Clsid, monitor.mDeviceInterface);
            Assert.Equal(0x03F0_1234u, monitor.mVIDPID);
            Assert.Equal(25u, monitor.mPort);
            Assert.Equal("USB\\VID_03F0&PID_1234", monitor.mDeviceID);
            Assert.Equal("USB002", monitor.mPortName);
            Assert.Equal(0x220004u, monitor.mIOControlCode);
            // Buffer gives each buffer a different run of bytes, so one copied from a neighbouring
            // offset cannot match.
            Assert.Equal(NativeStruct.Buffer(0x10), monitor.mInData);
            Assert.Equal(NativeStruct.Buffer(0x50), monitor.mOutData);
            Assert.Equal(NativeStruct.Buffer(0x90), monitor.mBitMask);
        }

        [Fact]
        public void SysTrayMonitorGetsIconToolTipAndMenu()
        {
            // The string slots are uneven here: the tooltip starts 528 bytes after the icon path
            // and the menu path only 256 bytes after the tooltip.
            using var native = new NativeStruct()
                .Int(0, 31).Int(4, 32).Int(8, 33).Int(12, 34).Int(16, 35)
                .Unicode(20, @"C:\Agent\tray.ico").Unicode(548, "Printer ready").Unicode(804, @"Agent\Menu");
            var monitor = new SYSTRAY_MONITOR();

            new CDAMgr().FillClrSysTrayMonitor(native.Ptr, monitor);

            Assert.Equal(31u, monitor.mVersion);
            Assert.Equal(32u, monitor.mType);
            Assert.Equal(33u, monitor.mFlags);
            Assert.Equal(34u, monitor.mIconID);
            Assert.Equal(35u, monitor.mIconIndex);
            Assert.Equal(@"C:\Agent\tray.ico", monitor.mIconPath);
            Assert.Equal("Printer ready", monitor.mToolTip);
            Assert.Equal(@"Agent\Menu", monitor.mMenuPath);
        }

        [Fact]
        public void ScanToPcMonitorGetsHeaderStringsAndScanDeviceType()
        {
            // The scan device type is a 32-bit value at 1056, right after the 512-byte unique-key
            // slot that starts at 544, and the vendor name follows at 1064.
            using var native = new NativeStruct()
                .Int(0, 41).Int(4, 42).Int(8, 43).Guid(12, Clsid).Int(28, 44)
                .Unicode(32, "net://scanner-7").Unicode(544, "SN-0042").Int(1056, 45).Unicode(1064, "Scan Vendor");
            var monitor = new S2PC_CUSTOM_MONITOR();

            new CDAMgr().FillClrS2PcCustomMonitor(native.Ptr, monitor);

            Assert.Equal(41u, monitor.mVersion);
            Assert.Equal(42u, monitor.mType);
            Assert.Equal(43u, monitor.mFlags);
            Assert.Equal(Clsid, monitor.mMonitorCLSID);
            Assert.Equal(44u, monitor.mConnectionType);
            Assert.Equal("net://scanner-7", monitor.mDeviceCommIdentifier);
            Assert.Equal("SN-0042", monitor.mDeviceUniqueKey);
            Assert.Equal(45u, monitor.mScanDeviceType);
            Assert.Equal("Scan Vendor", monitor.mVendorName);
        }

        [Fact]
        public void FaxToPcMonitorGetsHeaderStringsAndVendorAt1568()
        {
            // Same header layout as scan-to-PC, but a decoy name sits at the scan vendor offset
            // 1064. Asserting "Fax Vendor" shows the fax fill reads its vendor from 1568 instead.
            // Offset 1056 stays zero and is not asserted.
            using var native = new NativeStruct()
                .Int(0, 51).Int(4, 52).Int(8, 53).Guid(12, Clsid).Int(28, 54)
                .Unicode(32, "net://fax-3").Unicode(544, "SN-0099").Unicode(1064, "Scan Vendor").Unicode(1568, "Fax Vendor");
            var monitor = new F2PC_CUSTOM_MONITOR();

            new CDAMgr().FillClrFax2PcCustomMonitor(native.Ptr, monitor);

            Assert.Equal(51u, monitor.mVersion);
            Assert.Equal(52u, monitor.mType);
            Assert.Equal(53u, monitor.mFlags);
            Assert.Equal(Clsid, monitor.mMonitorCLSID);
            Assert.Equal(54u, monitor.mConnectionType);
            Assert.Equal("net://fax-3", monitor.mDeviceCommIdentifier);
            Assert.Equal("SN-0099", monitor.mDeviceUniqueKey);
            Assert.Equal("Fax Vendor", monitor.mVendorName);
        }

        [Fact]
        public void AlertMonitorGetsIntervalsLogSizeAndVendor()
        {
            // Four 32-bit settings follow the GUID back to back at 28 through 40, and the vendor
            // name starts right after them at 44.
            using var native = new NativeStruct()
                .Int(0, 61).Int(4, 62).Int(8, 63).Guid(12, Clsid)
                .Int(28, 64).Int(32, 65).Int(36, 66).Int(40, 67).Unicode(44, "Alert Vendor");
            var monitor = new ALERT_CUSTOM_MONITOR();

            new CDAMgr().FillClrAlertCustomMonitor(native.Ptr, monitor);

            Assert.Equal(61u, monitor.mVersion);
            Assert.Equal(62u, monitor.mType);
            Assert.Equal(63u, monitor.mFlags);
            Assert.Equal(Clsid, monitor.mMonitorCLSID);
            Assert.Equal(64u, monitor.mAlertTypeFlags);
            Assert.Equal(65u, monitor.mPrinterAlertInterval);
            Assert.Equal(66u, monitor.mEmailAlertInterval);
            Assert.Equal(67u, monitor.mMaxLogSize);
            Assert.Equal("Alert Vendor", monitor.mVendorName);
        }
    }
}
