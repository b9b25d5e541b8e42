/*
 * Copies native monitor records, given as raw byte pointers, into the managed monitor objects by
 * reading each field at a fixed byte offset from the start of the record. Each FillClr method
 * takes a pointer to one record and an existing monitor object, and writes into that object's
 * fields; the caller sees the changes because the monitor types are classes. GUIDs are built by
 * FromNativeGUID, strings are read with Marshal up to their first null, and 256-byte buffers are
 * appended byte by byte to lists the object must already hold. No offset or length is checked, so
 * the pointer must cover the whole record.
 */
using System;
using System.Runtime.InteropServices;

namespace CdaWrapper
{
    public partial class CDAMgr
    {
        /// <summary>
        /// Reads a 16-byte native GUID as a 32-bit value at 0, two 16-bit values at 4 and 6, and
        /// eight single bytes at 8 through 15. The multi-byte parts use the machine's byte order,
        /// which is the form the Guid constructor taking an int, two shorts and eight bytes
        /// expects.
        /// </summary>
        private static unsafe Guid FromNativeGUID(byte* p)
        {
            return new Guid(*(int*)p, *(short*)(p + 4), *(short*)(p + 6), p[8], p[9], p[10], p[11], p[12], p[13], p[14], p[15]);
        }

        /// <summary>
        /// The GUID takes 16 bytes from offset 12, so the connection type read after it sits at 12
        /// + 16 = 28. The two strings at 32 and 544 are 512 bytes apart. The scan device type at
        /// 1056 = 544 + 512 comes next, and the vendor name at 1064 after that. mEPMVersion is not
        /// set here.
        /// </summary>
        public unsafe void FillClrS2PcCustomMonitor(byte* pMonitor, S2PC_CUSTOM_MONITOR Monitor)
        {
            // Each uint read takes four bytes at its offset in machine byte order and does no
            // bounds check.
            Monitor.mVersion = *(uint*)pMonitor;
            Monitor.mType = *(uint*)(pMonitor + 4);
            Monitor.mFlags = *(uint*)(pMonitor + 8);
            Monitor.mMonitorCLSID = FromNativeGUID(pMonitor + 12);
            // PtrToStringUni reads UTF-16 characters until a null character, so each string buffer
            // in the record must hold a terminator within its own region.
            Monitor.mDeviceCommIdentifier = Marshal.PtrToStringUni((IntPtr)(pMonitor + 32));
            Monitor.mDeviceUniqueKey = Marshal.PtrToStringUni((IntPtr)(pMonitor + 544));
            Monitor.mVendorName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 1064));

            Monitor.mConnectionType = *(uint*)(pMonitor + 28);
            Monitor.mScanDeviceType = *(uint*)(pMonitor + 1056);
        }

        public unsafe void FillClrFax2PcCustomMonitor(byte* pMonitor, F2PC_CUSTOM_MONITOR Monitor)
        {
            Monitor.mVersion = *(uint*)pMonitor;
            Monitor.mType = *(uint*)(pMonitor + 4);
            Monitor.mFlags = *(uint*)(pMonitor + 8);
            Monitor.mMonitorCLSID = FromNativeGUID(pMonitor + 12);
            Monitor.mDeviceCommIdentifier = Marshal.PtrToStringUni((IntPtr)(pMonitor + 32));
            Monitor.mDeviceUniqueKey = Marshal.PtrToStringUni((IntPtr)(pMonitor + 544));
            // The vendor name is read from 1568, not from the 1064 used by the S2PC layout. Bytes
            // 1056 through 1567 are not read, and mUserUniqueID is left as it was.
            Monitor.mVendorName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 1568));

            Monitor.mConnectionType = *(uint*)(pMonitor + 28);
        }

        public unsafe void FillClrSnmpCustomMonitor(byte* pMonitor, SNMP_AGENT_MONITOR2 Monitor)
        {
            Monitor.mVersion = *(uint*)pMonitor;
            Monitor.mType = *(uint*)(pMonitor + 4);
            // Offsets 12 through 51 are skipped, so mReserved, mPollCount, mLatencyTime,
            // mAgentIPAddress and mVBName keep whatever values they had.
            Monitor.mPollingInterval = *(uint*)(pMonitor + 52);
            Monitor.mFlags = *(uint*)(pMonitor + 8);

            // The community name is the only string here read as ANSI: one byte per character up
            // to the first zero byte, within the 128 bytes before offset 444.
            Monitor.mCommunityName = Marshal.PtrToStringAnsi((IntPtr)(pMonitor + 316));
            Monitor.mPort = *(uint*)(pMonitor + 312);

            Monitor.mPDUType = *(uint*)(pMonitor + 444);
            Monitor.mErrorStatus = *(uint*)(pMonitor + 448);
            Monitor.mTimeOut = *(uint*)(pMonitor + 452);
            Monitor.mRetryCount = *(uint*)(pMonitor + 456);
            Monitor.mVBIndex = *(uint*)(pMonitor + 460);

            Monitor.mVBASN1Type = *(uint*)(pMonitor + 720);
            // Add appends, so mVBValue must already be a list; any bytes it held stay in front of
            // the 256 copied here.
            for (int i = 0; i < 256; i++)
            {
                Monitor.mVBValue.Add(*(pMonitor + 724 + i));
            }
            // The 256-byte bit mask follows the value buffer, at 980.
            for (int i = 0; i < 256; i++)
            {
                Monitor.mBitMask.Add(*(pMonitor + 980 + i));
            }
        }

        public unsafe void FillClrUsbMonitor(byte* pMonitor, USB_MONITOR2 Monitor)
        {
            {
                Monitor.mVersion = *(uint*)pMonitor;
                Monitor.mType = *(uint*)(pMonitor + 4);
                Monitor.mPollingInterval = *(uint*)(pMonitor + 52);
                Monitor.mFlags = *(uint*)(pMonitor + 8);
                // The GUID occupies 56 through 71, which is why mVIDPID is read at 72 and mPort at
                // 76.
                Monitor.mDeviceInterface = FromNativeGUID(pMonitor + 56);

                Monitor.mPort = *(uint*)(pMonitor + 76);
                Monitor.mVIDPID = *(uint*)(pMonitor + 72);
                Monitor.mDeviceID = Marshal.PtrToStringUni((IntPtr)(pMonitor + 80));
                Monitor.mPortName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 592));
                Monitor.mIOControlCode = *(uint*)(pMonitor + 1104);
                // All three 256-byte buffers are copied in full whatever their length fields say;
                // this method sets neither mInDataLen nor mOutDataLen.
                for (int i = 0; i < 256; i++)
                {
                    Monitor.mInData.Add(*(pMonitor + 1112 + i));
                }
                for (int i = 0; i < 256; i++)
                {
                    Monitor.mOutData.Add(*(pMonitor + 1372 + i));
                }
                for (int i = 0; i < 256; i++)
                {
                    Monitor.mBitMask.Add(*(pMonitor + 1628 + i));
                }
            }
        }

        public unsafe void FillClrSpoolerMonitor(byte* pMonitor, SPOOLER_MONITOR Monitor)
        {
            {
                Monitor.mVersion = *(uint*)pMonitor;
                Monitor.mType = *(uint*)(pMonitor + 4);

                // Only version, type and three names are read. The names are 512 bytes apart at
                // 16, 528 and 1040, and mFlags and mFilter are left untouched.
                Monitor.mPrinterName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 16));
                Monitor.mDriverName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 528));
                Monitor.mPortName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 1040));
            }
        }

        public unsafe void FillClrSysTrayMonitor(byte* pMonitor, SYSTRAY_MONITOR Monitor)
        {
            Monitor.mVersion = *(uint*)pMonitor;
            Monitor.mType = *(uint*)(pMonitor + 4);
            Monitor.mFlags = *(uint*)(pMonitor + 8);
            Monitor.mIconID = *(uint*)(pMonitor + 12);
            Monitor.mIconIndex = *(uint*)(pMonitor + 16);
            // The assignments are not in offset order. The tool tip at 548 lies between the icon
            // path at 20 and the menu path at 804, giving those two regions 528 and 256 bytes.
            Monitor.mIconPath = Marshal.PtrToStringUni((IntPtr)(pMonitor + 20));
            Monitor.mMenuPath = Marshal.PtrToStringUni((IntPtr)(pMonitor + 804));
            Monitor.mToolTip = Marshal.PtrToStringUni((IntPtr)(pMonitor + 548));
        }

        public unsafe void FillClrAlertCustomMonitor(byte* pMonitor, ALERT_CUSTOM_MONITOR Monitor)
        {
            Monitor.mVersion = *(uint*)pMonitor;
            Monitor.mType = *(uint*)(pMonitor + 4);
            Monitor.mFlags = *(uint*)(pMonitor + 8);
            Monitor.mMonitorCLSID = FromNativeGUID(pMonitor + 12);
            Monitor.mAlertTypeFlags = *(uint*)(pMonitor + 28);
            Monitor.mPrinterAlertInterval = *(uint*)(pMonitor + 32);
            Monitor.mEmailAlertInterval = *(uint*)(pMonitor + 36);
            // The vendor name at 44 comes straight after the 32-bit max log size at 40.
            Monitor.mVendorName = Marshal.PtrToStringUni((IntPtr)(pMonitor + 44));
            Monitor.mMaxLogSize = *(uint*)(pMonitor + 40);
        }
    }
}
