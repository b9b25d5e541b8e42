namespace CdaWrapper
{

    /// <summary>
    /// CDAMgr managed wrapper class.
    /// </summary>
    public partial class CDAMgr
    {
        /// <summary>
        /// Has no native state to set up; the fill helpers work only on the pointers passed to
        /// them.
        /// </summary>
        public CDAMgr()
        {
            
        }

    }

    /// <summary>
    /// The numeric values are explicit and appear to be meant to match native task type codes, so
    /// existing members should not be renumbered.
    /// </summary>
    public enum CDATaskType
    {        
        /// <summary>
        /// This task specifies a custom monitorType and what action to take when the device monitor updates information about device.
        /// </summary>
        CUSTOM_TASK  = 7,        

            
        /// <summary>
        /// Reserved for Future Use.
        /// </summary>
        MSG_TASK  = 6,
    
            
        /// <summary>
        /// This task monitors two tasks of any type, and calls an action when condition specified in it's (merge) monitor is true.
        /// </summary>
        MERGE_TASK  = 5,
                
    
        /// <summary>
        /// This task specifies the action the CDA Process should take when the associated monitor occurs, requiring the device agent
        /// process to manage it's system tray icon.
        /// </summary>
        TRAY_TASK  = 4,

        /// <summary>
        /// This tasks specifies the SOAP method that should be called.
        /// </summary>
        WS_TASK  = 3,
             
        /// <summary>
        /// This task specifies the SNMP MIB instance that will be pinged and also the values that will be tested for (to determine whether the
        /// SNMP monitoring condition has been met).	
        /// </summary>
        SNMP_TASK  = 2,

        
        /// <summary>
        /// This task specifies the USB IOCTL string that will be copied to the kernel mode USB driver stack, and the bit fields returned by
        /// the IOCTL string that will be tested for (to determine whether the USB monitoring condition has been met).
        /// </summary>
        USB_TASK  = 1,
    
      
        /// <summary>
        /// This task specifies the Spooler (or Printer) Object's name, and the status fields that will be tested for (to determine whether
        /// the Printer monitoring condition has been met).
        /// </summary>
        SPL_TASK  = 0,
        
    };  //CDATaskType   

    /// <summary>
    /// The explicit values 0 to 2 are compared or passed as numbers, so the order and values must
    /// stay as they are.
    /// </summary>
    public enum CDATaskActionByUser
    {
        RestartTask = 2,

        StartTask = 1,

        StopTask = 0,
    };
}
