/*
 * Defines the managed records for monitors, actions, task data and poll contexts, each a plain
 * class whose constructor copies its arguments into same-named fields without checks. The classes
 * with public fields and a parameterless constructor are the ones CDAMgr's FillClr methods write
 * into, field by field, from native records. Several other classes have only a private constructor
 * and private fields. The types whose names end in 2 add mReserved, mPollCount and mLatencyTime
 * ahead of the polling interval. Every list argument is stored by reference, so a caller changing
 * the list afterwards changes the record too.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace CdaWrapper
{
    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class SPOOLER_MONITOR
    {
        /// <summary>
        /// Stores each argument as given, keeping null strings as null. FillClrSpoolerMonitor later
        /// overwrites only mVersion, mType and the three names, so mFlags and mFilter keep the
        /// values set here.
        /// </summary>
        public SPOOLER_MONITOR(uint version,
                                uint type,
                                uint flags,
                                uint filter,        
                                String szPrinterName,
                                String szDriverName,
                                String szPortName)
        {
            mVersion     = version;
            mType        = type;
            mFlags       = flags;
            mFilter      = filter;
            mPrinterName = szPrinterName;
            mDriverName  = szDriverName;
            mPortName    = szPortName;

        }

        /// <summary>
        /// Every fill method in CDAMgr reads the version from offset 0 and the type from offset 4
        /// of its native record, so these two fields come first in each layout.
        /// </summary>
        public uint mVersion;

        public uint mType;

        public uint mFlags;

        public uint mFilter;

        /// <summary>
        /// Filled from UTF-16 text at offset 16 of the native record, read up to its first null
        /// character. The driver name starts 512 bytes later at 528 and the port name 512 bytes
        /// after that at 1040.
        /// </summary>
        public String mPrinterName;

        public String mDriverName;

        public String mPortName;

    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class USB_MONITOR
    {
        /// <summary>
        /// Keeps inData, outData and bitMask by reference, so the monitor and the caller share
        /// those lists. The two length arguments are stored separately and are never compared with
        /// the list counts.
        /// </summary>
        public USB_MONITOR(uint ver,
                            uint type,
                            uint flags,
                            uint pollingInterval,
                            Guid deviceInterface,
                            uint VidPid,
                            uint port,
                            string deviceId,
                            string portName,
                            uint       ioControlCode,
                            uint inDataLength,
                            List<byte> inData,
                            uint outDataLength,
                            List<byte> outData,
                            List<byte> bitMask)
        {
            mVersion = ver;
            mType = type;
            mFlags = flags;
            mPollingInterval  = pollingInterval;
            mDeviceInterface  = deviceInterface;
            mVIDPID           = VidPid;
            mPort             = port;
            mDeviceID         = deviceId;
            mPortName         = portName;
            mIOControlCode    = ioControlCode;
            mmInDataLen       = inDataLength;
            mmInData          = inData;
            mOutDataLen       = outDataLength;
            mOutData          = outData;
            mBitMask          = bitMask;
        }

        public uint mVersion;

        public uint mType;

        public uint mFlags;

        public  uint mPollingInterval;

        public Guid  mDeviceInterface;

        public uint mVIDPID;

        public uint mPort;

        public string       mDeviceID;

        public string      mPortName;

        public uint       mIOControlCode;

        public uint       mmInDataLen;

        /// <summary>
        /// Holds the list passed to the constructor; mmInDataLen beside it may differ from its
        /// Count.
        /// </summary>
        public List<byte> mmInData;

        public uint       mOutDataLen;

        public List<byte> mOutData;

        public List<byte> mBitMask;
    }

    /// <summary>
    /// Carries the same fields as USB_MONITOR plus mReserved, mPollCount and mLatencyTime, and is
    /// the type FillClrUsbMonitor writes into.
    /// </summary>
    public class USB_MONITOR2
    {
        /// <summary>
        /// Stores every argument as given, lists by reference. FillClrUsbMonitor leaves mReserved,
        /// mPollCount, mLatencyTime, mInDataLen and mOutDataLen untouched, so those keep what this
        /// constructor set. The three byte lists must be non-null before filling, because the fill
        /// appends to them.
        /// </summary>
        public USB_MONITOR2(uint ver,
                            uint type,
                            uint flags,
                            List<uint> reserved,
                            uint pollCount,
                            uint latencyTime,
                            uint pollingInterval,
                            Guid deviceInterface,
                            uint VidPid,
                            uint port,
                            string deviceId,
                            string portName,
                            uint ioControlCode,
                            uint inDataLength,
                            List<byte> inData,
                            uint outDataLength,
                            List<byte> outData,
                            List<byte> bitMask)
        {
            mVersion            = ver; 
            mType               = type;
            mFlags              = flags;
            mReserved           = reserved;
            mPollCount          = pollCount;
            mLatencyTime        = latencyTime;
            mPollingInterval    = pollingInterval;
            mDeviceInterface    = deviceInterface;
            mVIDPID             = VidPid;
            mPort               = port;
            mDeviceID           = deviceId;
            mPortName           = portName;
            mIOControlCode      = ioControlCode;
            mInDataLen          = inDataLength;
            mInData             = inData;
            mOutDataLen         = outDataLength;
            mOutData            = outData;
            mBitMask            = bitMask;
            
        }

        public uint      mVersion;

        public uint      mType;

        public uint      mFlags;

        public List<uint> mReserved;

        public uint      mPollCount;

        public uint      mLatencyTime;

        /// <summary>
        /// Read from offset 52 of the native record; FillClrUsbMonitor reads nothing between
        /// offsets 12 and 51.
        /// </summary>
        public  uint     mPollingInterval;

        /// <summary>
        /// Built by FromNativeGUID from the sixteen bytes starting at offset 56. The next field,
        /// mVIDPID, therefore sits at 56 + 16 = 72, with mPort after it at 76.
        /// </summary>
        public  Guid     mDeviceInterface;

        public uint      mVIDPID;

        public uint      mPort;

        /// <summary>
        /// UTF-16 text from offset 80, read up to the first null. mPortName starts 512 bytes
        /// further on at 592, and mIOControlCode follows it at 592 + 512 = 1104.
        /// </summary>
        public string    mDeviceID;

        public string    mPortName;

        public uint      mIOControlCode;

        public uint      mInDataLen;

        /// <summary>
        /// Receives the 256 bytes at offsets 1112 through 1367, added one at a time. A list that
        /// already holds bytes grows by 256 on each fill rather than being replaced.
        /// </summary>
        public List<byte> mInData;

        public uint     mOutDataLen;

        /// <summary>
        /// Receives bytes 1372 through 1627, and mBitMask the next 256, 1628 through 1883. All 256
        /// bytes are copied whatever mOutDataLen holds.
        /// </summary>
        public List<byte> mOutData;

        public List<byte> mBitMask;
    
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class SNMP_AGENT_MONITOR
    {
        /// <summary>
        /// Stores each argument as given, with vbVal and bitMask kept by reference. Unlike
        /// SNMP_AGENT_MONITOR2, this type has no mReserved, mPollCount or mLatencyTime fields and
        /// no parameterless constructor.
        /// </summary>
        public SNMP_AGENT_MONITOR(uint ver,
                        uint type,
                        uint flags,
                        uint pollingInterval,
                        string agentIPAddress,
                        uint port,
                        string communityName,
                        uint pduType,
                        uint errorStatus,
                        uint timeout,
                        uint retryCount,
                        uint vbIndex,
                        string vbName,
                        uint vbAsn1Type,
                        List<byte> vbVal,
                        List<byte> bitMask)
        {
            mVersion         = ver;
            mType            = type;
            mFlags           = flags;
            mPollingInterval = pollingInterval;
            mAgentIPAddress  = agentIPAddress;
            mPort            = port;
            mCommunityName   = communityName;
            mPDUType         = pduType;
            mErrorStatus     = errorStatus;
            mTimeOut         = timeout;
            mRetryCount      = retryCount;
            mVBIndex         = vbIndex;
            mVBName          = vbName;
            mVBASN1Type      = vbAsn1Type;
            mVBValue         = vbVal;
            mBitMask         = bitMask;
        }

        public uint mVersion;

        public uint mType;

        public uint mFlags;

        public uint mPollingInterval;

        public string mAgentIPAddress;

        public uint mPort;

        public string mCommunityName;

        public uint mPDUType;

        public uint mErrorStatus;

        public uint mTimeOut;

        public uint mRetryCount;

        public uint mVBIndex;

        public string mVBName;

        public uint mVBASN1Type;

        public List<byte> mVBValue;

        public List<byte> mBitMask;
    }

    /// <summary>
    /// SNMP_AGENT_MONITOR Structure
    /// </summary>
    [Serializable()]
    public class SNMP_AGENT_MONITOR2
    {
        /// <summary>
        /// Copies every field of copier. The lists are shared by reference, as the other
        /// constructor stores them, and are not copied.
        /// </summary>
        public SNMP_AGENT_MONITOR2(SNMP_AGENT_MONITOR2 copier)
            : this(copier.mVersion, copier.mType, copier.mFlags, copier.mReserved, copier.mPollCount,
                   copier.mLatencyTime, copier.mPollingInterval, copier.mAgentIPAddress, copier.mPort,
                   copier.mCommunityName, copier.mPDUType, copier.mErrorStatus, copier.mTimeOut,
                   copier.mRetryCount, copier.mVBIndex, copier.mVBName, copier.mVBASN1Type,
                   copier.mVBValue, copier.mBitMask)
        {
          
        }
        /// <summary>
        /// Assigns every field from its argument with no checks. The copy constructor above passes
        /// all nineteen fields of an existing monitor through here.
        /// </summary>
        public SNMP_AGENT_MONITOR2(uint ver,
                            uint type,
                            uint flags,
                            List<uint> reserved,
                            uint pollCount,
                            uint latencyTime,
                            uint pollingInterval,
                            string agentIPAddress,
                            uint port,
                            string communityName,
                            uint pduType,
                            uint errorStatus,
                            uint timeout,
                            uint retryCount,
                            uint vbIndex,
                            string vbName,
                            uint vbAsn1Type,
                            List<byte> vbVal,
                            List<byte> bitMask)
        {
            mVersion            = ver; 
            mType               = type;
            mFlags              = flags;
            mReserved           = reserved;
            mPollCount          = pollCount;
            mLatencyTime        = latencyTime;
            mPollingInterval    = pollingInterval;
            mAgentIPAddress     = agentIPAddress;
            mPort               = port;
            mCommunityName      = communityName;
            mPDUType            = pduType;
            mErrorStatus        = errorStatus;
            mTimeOut            = timeout;
            mRetryCount         = retryCount;
            mVBIndex            = vbIndex;
            mVBName             = vbName;
            mVBASN1Type         = vbAsn1Type;
            mVBValue            = vbVal;
            mBitMask            = bitMask;
        }

        /// <summary>
        /// Leaves numbers at zero and all strings and lists null. mVBValue and mBitMask must be
        /// given lists before FillClrSnmpCustomMonitor appends to them, or its first Add throws a
        /// NullReferenceException.
        /// </summary>
        public SNMP_AGENT_MONITOR2()
        {
        }

        public uint      mVersion;

        public uint      mType;

        public uint      mFlags;

        public List<uint> mReserved;

        public uint      mPollCount;

        public uint      mLatencyTime;

        /// <summary>
        /// Read from offset 52 by FillClrSnmpCustomMonitor, which does not set mReserved,
        /// mPollCount, mLatencyTime, mAgentIPAddress or mVBName; those keep their earlier values.
        /// </summary>
        public uint      mPollingInterval;

        public string    mAgentIPAddress;

        /// <summary>
        /// Read from offset 312. The community name follows at 316, and with mPDUType at 444 it has
        /// 444 - 316 = 128 bytes of room.
        /// </summary>
        public uint      mPort;

        /// <summary>
        /// This is the only string in these records filled with PtrToStringAnsi: one byte per
        /// character up to the first zero byte.
        /// </summary>
        public string    mCommunityName;

        /// <summary>
        /// mPDUType, mErrorStatus, mTimeOut, mRetryCount and mVBIndex are five consecutive 32-bit
        /// values at offsets 444, 448, 452, 456 and 460.
        /// </summary>
        public uint      mPDUType;

        public uint      mErrorStatus;

        public uint      mTimeOut;

        public uint      mRetryCount;

        public uint      mVBIndex;

        public string    mVBName;

        /// <summary>
        /// Read from offset 720; the 256 bytes from 464 to 719, between mVBIndex and this field,
        /// are not read by the fill method.
        /// </summary>
        public uint      mVBASN1Type;

        /// <summary>
        /// Gets the 256 bytes at offsets 724 through 979, appended in order. Every byte of the
        /// buffer is copied, not only a used prefix.
        /// </summary>
        public List<byte> mVBValue;

        public List<byte> mBitMask;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class WS_MONITOR
    {
        /// <summary>
        /// With only a private constructor and private fields, an instance can be created and its
        /// values read only from code inside this class.
        /// </summary>
        private WS_MONITOR(uint ver,
                    uint type,
                    uint flags,
                    uint pollingInterval,
                    string wsdlPath,
                    string service,
                    string endPoint,
                    string epLocation,
                    string soapAction,
                    string interfaceName,
                    string operationName,
                    string input,
                    string condition,
                    string fault)
        {
            mVersion          = ver;
            mType             = type;
            mFlags            = flags;
            mPollingInterval  = pollingInterval;
            mWSDLPath         = wsdlPath;
            mService          = service;
            mEndPoint         = endPoint;
            mEPLocation       = epLocation;
            mSOAPAction       = soapAction;
            mInterface        = interfaceName;
            mOperation        = operationName;
            mInput            = input;
            mCondition        = condition;
            mFault            = fault;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private uint mPollingInterval;
        private string mWSDLPath;
        private string mService;
        private string mEndPoint;
        private string mEPLocation;
        private string mSOAPAction;
        private string mInterface;
        private string mOperation;
        private string mInput;
        private string mCondition;
        private string mFault;
    }


    public class WS_MONITOR2
    {
        /// <summary>
        /// Adds mReserved, mPollCount and mLatencyTime to the WS_MONITOR fields. Like that class,
        /// it is reachable only through its private constructor, which stores reserved by
        /// reference.
        /// </summary>
        private WS_MONITOR2(uint ver,
                            uint type,
                            uint flags,
                            List<uint> reserved,
                            uint pollCount,
                            uint latencyTime,
                            uint pollingInterval,
                            string wsdlPath,
                            string service,
                            string endPoint,
                            string epLocation,
                            string soapAction,
                            string interfaceName,
                            string operationName,
                            string input,
                            string condition,
                            string fault)
        {
            mVersion            = ver;
            mType               = type;
            mFlags              = flags;
            mReserved           = reserved;
            mPollCount          = pollCount;
            mLatencyTime        = latencyTime;
            mPollingInterval    = pollingInterval;
            mWSDLPath           = wsdlPath;
            mService            = service;
            mEndPoint           = endPoint;
            mEPLocation         = epLocation;
            mSOAPAction         = soapAction;
            mInterface          = interfaceName;
            mOperation          = operationName;
            mInput              = input;
            mCondition          = condition;
            mFault              = fault;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private List<uint> mReserved;
        private uint mPollCount;
        private uint mLatencyTime;
        private uint mPollingInterval;
        private string mWSDLPath;
        private string mService;
        private string mEndPoint;
        private string mEPLocation;
        private string mSOAPAction;
        private string mInterface;
        private string mOperation;
        private string mInput;
        private string mCondition;
        private string mFault;

    }
    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class SYSTRAY_MONITOR
    {
        /// <summary>
        /// Takes toolTip before menuPath, matching the native order FillClrSysTrayMonitor reads:
        /// icon path at 20, tool tip at 548, menu path at 804.
        /// </summary>
        public SYSTRAY_MONITOR(uint version,
                            uint types,
                            uint flags,
                            uint iconID,
                            uint iconIndex,
                            string iconPath,
                            string toolTip,
                            string menuPath)
        {
            mVersion    = version;
            mType       = types;
            mFlags      = flags;
            mIconID     = iconID;
            mIconIndex  = iconIndex;
            mIconPath   = iconPath;
            mToolTip    = toolTip;
            mMenuPath   = menuPath;
        }

        /// <summary>
        /// Leaves numbers at zero and strings null. FillClrSysTrayMonitor sets all eight fields, so
        /// an instance made this way ends up fully filled.
        /// </summary>
        public SYSTRAY_MONITOR()
        {

        }

        public uint mVersion;
        public uint mType;
        public uint mFlags;
        public uint mIconID;
        public uint mIconIndex;
        public  String mIconPath;
        public String mToolTip;
        public String mMenuPath;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class TASK_MERGE_MONITOR
    {
        /// <summary>
        /// Stores task in mTasks and the taskIds list by reference in mTaskIDs; the two are not
        /// checked against each other.
        /// </summary>
        private TASK_MERGE_MONITOR(uint version,
                                uint types,
                                uint flags,
                                uint pollingInterval,
                                uint task,
                                List<uint> taskIds)
        {
            mVersion             = version;
            mType                = types;
            mFlags               = flags;
            mPollingInterval     = pollingInterval;
            mTasks               = task;
            mTaskIDs             = taskIds;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private uint mPollingInterval;
        private uint mTasks;
        private List<uint> mTaskIDs;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class TASK_MERGE_MONITOR2
    {
        /// <summary>
        /// Takes the TASK_MERGE_MONITOR arguments plus reserved, pollCount and latencyTime, storing
        /// both lists by reference.
        /// </summary>
        private TASK_MERGE_MONITOR2(uint version,
                                uint types,
                                uint flags,
                                List<uint> reserved,
                                uint pollCount,
                                uint latencyTime,
                                uint pollingInterval,
                                uint task,
                                List<uint> taskIds)
        {
            mVersion            = version;
            mType               = types;
            mFlags              = flags;
            mReserved           = reserved;
            mPollCount          = pollCount;
            mLatencyTime        = latencyTime;
            mPollingInterval    = pollingInterval;
            mTasks              = task;
            mTaskIDs            = taskIds;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private List<uint> mReserved;
        private uint mPollCount;
        private uint mLatencyTime;
        private uint mPollingInterval;
        private uint mTasks;
        private List<uint> mTaskIDs;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class MESSAGE_MONITOR
    {
        /// <summary>
        /// Stores the message and its two parameters as 32-bit values and the text in mRegisterMsg,
        /// with no checks.
        /// </summary>
        private MESSAGE_MONITOR(uint version,
                                uint types,
                                uint flags,
                                uint message,
                                uint wParam,
                                uint lParam,
                                string messageToRegister)
        {
            mVersion       = version;
            mType          = types;
            mFlags         = flags;
            mMessage       = message;
            mWParam        = wParam;
            mLParam        = lParam;
            mRegisterMsg   = messageToRegister;

        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private uint mMessage;
        private uint mWParam;
        private uint mLParam;
        private String mRegisterMsg;

    }
    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class CUSTOM_MONITOR
    {
        /// <summary>
        /// Stores the four common header values: version, type, flags and a GUID. Nothing in the
        /// fill methods writes to this type.
        /// </summary>
        public CUSTOM_MONITOR(uint version,
                            uint types,
                            uint flags,
                            Guid monitorCLSID)
        {
            mVersion                = version;
            mType                   = types;
            mFlags                  = flags;
            mMonitorCLSID           = monitorCLSID;
          
        }

        public uint mVersion;
        public uint mType;
        public uint mFlags;
        public Guid mMonitorCLSID;
        
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public  class NONE_ACTION 
    {
        public NONE_ACTION(uint version,
                    uint types,
                    uint flags,
                    Guid clientGuid)
        {
            mVersion        =version;
            mType           =types;
            mFlags          =flags;
            mClientGuid     =clientGuid;
        }

        /// <summary>
        /// Leaves the numbers at zero and mClientGuid as Guid.Empty.
        /// </summary>
        public NONE_ACTION()
        {

        }

        public uint mVersion;
        public uint mType;
        public uint mFlags;
        public Guid mClientGuid;
    }

    /// <summary>
    /// INVOKE_ACTION
    /// </summary>
    [Serializable()]
    public class INVOKE_ACTION 
    {
        public INVOKE_ACTION(uint version,
                            uint types,
                            uint flags,
                            Guid clientGuid,
                            Guid clientCLSID)
        {
            mVersion    = version;
            mType       = types;
            mFlags      = flags;
            mClientGuid = clientGuid;
            mClientCLSID = clientCLSID;
        }

        /// <summary>
        /// Leaves all three numbers at zero and both GUIDs as Guid.Empty.
        /// </summary>
        public INVOKE_ACTION()
        {

        }

        public uint mVersion;

        public uint mType;

        public uint mFlags;

        public Guid mClientGuid;

        public Guid mClientCLSID;
    }

    public class DISPLAY_ACTION
    {
        /// <summary>
        /// Copies twelve arguments, including two GUIDs and three strings, into private fields with
        /// no checks.
        /// </summary>
        private DISPLAY_ACTION(uint version,
                                uint types,
                                uint flags,
                                Guid clientGuid,
                                Guid clientCLSID,
                                uint iconID,
                                uint timeOut,
                                uint InfoFlags,
                                string info,
                                string infoTitle,
                                uint iconIndex,
                                string iconPath)
        {
            mVersion        = version;
            mType           = types;
            mFlags          = flags;
            mClientGuid     = clientGuid;
            mClientCLSID    = clientCLSID;
            mIconID         = iconID;
            mTimeOut        = timeOut;
            mInfoFlags      = InfoFlags;
            mInfo           = info;
            mInfoTitle      = infoTitle;
            mIconIndex      = iconIndex;
            mIconPath       = iconPath;
          
        }
        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private Guid mClientGuid;
        private Guid mClientCLSID;
        private uint mIconID;
        private uint mTimeOut;
        private uint mInfoFlags;
        private string mInfo;
        private string mInfoTitle;
        private uint mIconIndex;
        private string mIconPath;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public  class EXECUTE_ACTION 
    {
        /// <summary>
        /// Stores the four strings as given, keeping null as null, next to the header values and
        /// mClientGuid.
        /// </summary>
        private EXECUTE_ACTION(uint version,
                    uint types,
                    uint flags,
                    Guid clientGuid,
                    string operation,
                    string file,
                    string param,
                    string directory)
        {
            mVersion        = version;
            mType           = types;
            mFlags          = flags;
            mClientGuid     = clientGuid;
            mOperation      = operation;
            mFile           = file;
            mParameters     = param;
            mDirectory      = directory;
        }

       
        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private Guid mClientGuid;
        private string mOperation;
        private string mFile;
        private string mParameters;
        private string mDirectory;
    }

    public class CUSTOM_ACTION 
    {
        /// <summary>
        /// Stores the header values with two GUIDs, mClientGuid and mActionCLSID.
        /// </summary>
        private CUSTOM_ACTION(uint version,
                            uint types,
                            uint flags,
                            Guid clientGuid,
                            Guid actionCLSID)
        {
            mVersion        = version;
            mType           = types;
            mFlags          = flags;
            mClientGuid     = clientGuid;
            mActionCLSID    = actionCLSID;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private Guid mClientGuid;
        private Guid mActionCLSID;
          
    }

    /// <summary>
    /// This structure describes the collected data for CDA_TYPE_SPL_TASK case.
    /// </summary>
    public class SPOOLER_CONTROL_DATA
    { 
        /// <summary>
        /// Stores four 32-bit values; mMaxPageCount and mPagesPrinted are not compared with each
        /// other.
        /// </summary>
        private SPOOLER_CONTROL_DATA(uint jobId, 
                                    uint policy,
                                    uint maxPageCount,
                                    uint pagesPrinted)
        {
            mJobID = jobId;
            mPolicy = policy;
            mMaxPageCount = maxPageCount;
            mPagesPrinted = pagesPrinted;
        }

        private uint mJobID;
        private uint mPolicy;
        private uint mMaxPageCount;
        private uint mPagesPrinted;
    }

    public class POLL_CONTEXT
    {
        private POLL_CONTEXT(uint taskId, 
                            uint pollCount,
                            uint latencyTime,
                            uint pollingInterval)
        {
            mTaskID         = taskId;
            mPollCount      = pollCount;
            mLatencyTime    = latencyTime;
            mPollingInterval = pollingInterval;
        }

        /// <summary>
        /// These fields have no access modifier, so they are private by C# default, like the
        /// constructor.
        /// </summary>
        uint mTaskID;
        uint mPollCount;
        uint mLatencyTime;	
        uint mPollingInterval;
    }
  
    public class TASK_INFO
    {
        /// <summary>
        /// Each size is stored beside its byte list (mMonitorSize with mpMonitor, mActionSize with
        /// mpAction, mDataSize with mpData) and is never checked against the list's Count. The
        /// lists are kept by reference.
        /// </summary>
        private TASK_INFO(uint version,
                            uint types,
                            uint flags,
                            uint monitorActionType,
                            uint monitorSize,
                            List<byte> pMonitor,
                            uint actionSize,
                            List<byte> pAction,
                            uint taskID,
                            uint data,
                            uint dataSize,
                            List<byte> pData)
        {
            mVersion            = version;
            mType               = types;
            mFlags              = flags;
            mMonitorActionType  = monitorActionType;
            mMonitorSize        = monitorSize;
            mpMonitor           = pMonitor;
            mActionSize         = actionSize;
            mpAction            = pAction;
            mTaskID             = taskID;
            mData               = data;
            mDataSize           = dataSize;
            mpData              = pData;
        }

        private uint mVersion;
        private uint mType;
        private uint mFlags;
        private uint mMonitorActionType;
        private uint mMonitorSize;
        private List<byte> mpMonitor;
        private uint mActionSize;
        private List<byte> mpAction;

        private uint mTaskID;
        private uint mData;
        private uint mDataSize;
        private List<byte> mpData;

    }
    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class S2PC_CUSTOM_MONITOR
    {
        /// <summary>
        /// Stores every argument. FillClrS2PcCustomMonitor later sets every field except
        /// mEPMVersion, which keeps the value given here, or zero after the parameterless
        /// constructor.
        /// </summary>
        public S2PC_CUSTOM_MONITOR(uint version,
                            uint types,
                            uint flags,
                            Guid monitorGuid,
                            uint connectionType,
                            String deviceConnectionIdentifier,
                            String deviceUniqueKey,
                            uint scanDevicetype,                            
                            uint epmVersion,
                            String vendorName)
        {
            mVersion                = version;
            mType                   = types;
            mFlags                  = flags;
            mMonitorCLSID           = monitorGuid;
            mConnectionType         = connectionType;
            mDeviceCommIdentifier   = deviceConnectionIdentifier;
            mDeviceUniqueKey        = deviceUniqueKey;
            mScanDeviceType         = scanDevicetype;
            mEPMVersion             = epmVersion;
            mVendorName             = vendorName;
        }

        public S2PC_CUSTOM_MONITOR()
        {

        }

        public uint mVersion;
        public uint mType;
        public uint mFlags;
        /// <summary>
        /// Built from 16 bytes at offset 12, so the 32-bit mConnectionType read right after it sits
        /// at 12 + 16 = 28.
        /// </summary>
        public Guid mMonitorCLSID;
        public uint mConnectionType;
        /// <summary>
        /// UTF-16 text from offset 32, with up to 512 bytes before mDeviceUniqueKey at 544. The key
        /// region in turn ends where mScanDeviceType is read, at 544 + 512 = 1056, and mVendorName
        /// starts at 1064.
        /// </summary>
        public String  mDeviceCommIdentifier;
        public String  mDeviceUniqueKey;
        public uint  mScanDeviceType;
        public uint mEPMVersion;
        public String mVendorName;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class F2PC_CUSTOM_MONITOR
    {
        /// <summary>
        /// FillClrFax2PcCustomMonitor sets every field but mUserUniqueID. It reads mVendorName at
        /// 1568, not the 1064 used for S2PC records.
        /// </summary>
        public F2PC_CUSTOM_MONITOR(uint version,
                            uint types,
                            uint flags,
                            Guid monitorGuid,
                            uint connectionType,
                            String deviceConnectionIdentifier,
                            String deviceUniqueKey,
                            String UserUniqueID,
                            String vendorName)
        {
            mVersion                = version;
            mType                   = types;
            mFlags                  = flags;
            mMonitorCLSID           = monitorGuid;
            mConnectionType         = connectionType;
            mDeviceCommIdentifier   = deviceConnectionIdentifier;
            mDeviceUniqueKey        = deviceUniqueKey;
            mUserUniqueID           = UserUniqueID;
            mVendorName             = vendorName;
        }

        public F2PC_CUSTOM_MONITOR()
        {

        }

        public uint mVersion;
        public uint mType;
        public uint mFlags;
        public Guid mMonitorCLSID;
        public uint mConnectionType;
        public String  mDeviceCommIdentifier;
        public String  mDeviceUniqueKey;
        public String mUserUniqueID;
        public String mVendorName;
    }

    /// <summary>
    /// Monitor for CDA
    /// </summary>
    public class ALERT_CUSTOM_MONITOR
    {

        /// <summary>
        /// Takes maxLogSize before vendorName, matching the native layout read by
        /// FillClrAlertCustomMonitor: GUID at 12, alert type flags at 28, the two intervals at 32
        /// and 36, the maximum log size at 40 and the vendor name from 44.
        /// </summary>
        public ALERT_CUSTOM_MONITOR(uint version,
                            uint types,
                            uint flags,
                            Guid monitorGuid,
                            uint AlertTypeFlags,
                            uint PrinterAlertInterval,
                            uint EmailAlertInterval,
                            uint maxLogSize,
                            String vendorName)
        {
            mVersion                = version;
            mType                   = types;
            mFlags                  = flags;
            mMonitorCLSID           = monitorGuid;
            mAlertTypeFlags         = AlertTypeFlags;
            mPrinterAlertInterval   = PrinterAlertInterval;
            mEmailAlertInterval     = EmailAlertInterval;
            mVendorName             = vendorName;
            mMaxLogSize             = maxLogSize;
        }

        /// <summary>
        /// FillClrAlertCustomMonitor sets all nine fields, so an instance created here is fully
        /// populated once filled.
        /// </summary>
        public ALERT_CUSTOM_MONITOR()
        {

        }
        public uint mVersion;
        public uint mType;
        public uint mFlags;
        public Guid mMonitorCLSID;
        public uint mAlertTypeFlags;
        public uint mPrinterAlertInterval;
        public uint mEmailAlertInterval;
        public uint mMaxLogSize;
        public String mVendorName;
    }
}
