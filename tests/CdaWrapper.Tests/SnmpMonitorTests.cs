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

        [Fact]
        public void XmlSerializerRoundTripKeepsFieldsAndLists()
        {
            var serializer = new XmlSerializer(typeof(SNMP_AGENT_MONITOR2));
            var writer = new StringWriter();
            serializer.Serialize(writer, Sample());

            var back = (SNMP_AGENT_MONITOR2)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(new object[] { 1u, 2u, 3u, 6u, 7u, 8u, "127.0.0.1", 161u, "public", 9u, 10u, 11u, 12u, 13u, "1.3.6.1.2.1.1.1.0", 14u },
                         new object[] { back.mVersion, back.mType, back.mFlags, back.mPollCount, back.mLatencyTime,
                                        back.mPollingInterval, back.mAgentIPAddress, back.mPort, back.mCommunityName,
                                        back.mPDUType, back.mErrorStatus, back.mTimeOut, back.mRetryCount, back.mVBIndex,
                                        back.mVBName, back.mVBASN1Type });
            Assert.Equal(new uint[] { 4, 5 }, back.mReserved);
            Assert.Equal(new byte[] { 15, 16 }, back.mVBValue);
            Assert.Equal(new byte[] { 17, 18 }, back.mBitMask);
        }
    }
}
