/*
 * Checks SNMP_AGENT_MONITOR2 three ways: filling it from a struct laid out by NativeStruct,
 * copying it with its copy constructor, and round-tripping it through XmlSerializer. Sample builds
 * a monitor with distinct values. Scalars flattens its non-list fields into an array that
 * Assert.Equal compares element by element.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace CdaWrapper.Tests
{
    public unsafe class SnmpMonitorTests
    {
        private static SNMP_AGENT_MONITOR2 Sample() =>
            new SNMP_AGENT_MONITOR2(1, 2, 3, new List<uint> { 4, 5 }, 6, 7, 8, "127.0.0.1", 161, "public",
                                    9, 10, 11, 12, 13, "1.3.6.1.2.1.1.1.0", 14,
                                    new List<byte> { 15, 16 }, new List<byte> { 17, 18 });

        /// <summary>
        /// Boxed values compare with Equals, so uint fields match only uint values and strings
        /// match by content. The three lists are left out and checked separately.
        /// </summary>
        private static object[] Scalars(SNMP_AGENT_MONITOR2 m) =>
            new object[] { m.mVersion, m.mType, m.mFlags, m.mPollCount, m.mLatencyTime, m.mPollingInterval,
                           m.mAgentIPAddress, m.mPort, m.mCommunityName, m.mPDUType, m.mErrorStatus,
                           m.mTimeOut, m.mRetryCount, m.mVBIndex, m.mVBName, m.mVBASN1Type };

        [Fact]
        public void FillGetsFieldsAndTheMaskFromItsOwnOffset()
        {
            // The community name is single-byte ASCII text at 316, unlike the UTF-16 names of the
            // other monitors. The value and mask buffers are 256 bytes each at 724 and 980.
            using var native = new NativeStruct()
                .Int(0, 71).Int(4, 72).Int(8, 73).Int(52, 74).Int(312, 161).Ansi(316, "private")
                .Int(444, 75).Int(448, 76).Int(452, 77).Int(456, 78).Int(460, 79).Int(720, 80)
                .Bytes(724, NativeStruct.Buffer(0x10)).Bytes(980, NativeStruct.Buffer(0x90));
            // Both lists start empty, so matching the 256-byte buffers below needs exactly those
            // bytes from each offset.
            var monitor = new SNMP_AGENT_MONITOR2 { mVBValue = new List<byte>(), mBitMask = new List<byte>() };

            new CDAMgr().FillClrSnmpCustomMonitor(native.Ptr, monitor);

            Assert.Equal(new object[] { 71u, 72u, 73u, 74u, 161u, "private", 75u, 76u, 77u, 78u, 79u, 80u },
                         new object[] { monitor.mVersion, monitor.mType, monitor.mFlags, monitor.mPollingInterval,
                                        monitor.mPort, monitor.mCommunityName, monitor.mPDUType, monitor.mErrorStatus,
                                        monitor.mTimeOut, monitor.mRetryCount, monitor.mVBIndex, monitor.mVBASN1Type });
            Assert.Equal(NativeStruct.Buffer(0x10), monitor.mVBValue);
            Assert.Equal(NativeStruct.Buffer(0x90), monitor.mBitMask);
        }

        [Fact]
        public void CopyCarriesFieldsAndSharesLists()
        {
            var source = Sample();

            var copy = new SNMP_AGENT_MONITOR2(source);

            Assert.Equal(Scalars(source), Scalars(copy));
            // Assert.Same checks that the copy constructor shares the three list instances with
            // the source, so a change to one monitor's list shows in the other.
            Assert.Same(source.mReserved, copy.mReserved);
            Assert.Same(source.mVBValue, copy.mVBValue);
            Assert.Same(source.mBitMask, copy.mBitMask);
        }

        [Fact]
        public void XmlSerializerRoundTripKeepsFieldsAndLists()
        {
            var serializer = new XmlSerializer(typeof(SNMP_AGENT_MONITOR2));
            var writer = new StringWriter();
            serializer.Serialize(writer, Sample());

            // Deserializing creates new lists, so they are compared by content. Sample is called
            // again to get a fresh but equal expected value.
            var back = (SNMP_AGENT_MONITOR2)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(Scalars(Sample()), Scalars(back));
            Assert.Equal(new uint[] { 4, 5 }, back.mReserved);
            Assert.Equal(new byte[] { 15, 16 }, back.mVBValue);
            Assert.Equal(new byte[] { 17, 18 }, back.mBitMask);
        }
    }
}
