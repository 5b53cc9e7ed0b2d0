namespace BraneRel
{
    /// <summary>
    /// The constants the communication timer's logic reads.
    /// </summary>
    public static class Communication_Constants
    {
        // Results of Process_Recieved_Message: True and Unknown move the batch on (Unknown is a
        // finished load, which the timer ACKs), False ends it with an error.
        public const byte Port_Connection_Right_Device_True    = 1;
        public const byte Port_Connection_Right_Device_Unknown = 2;
        public const byte Port_Connection_Right_Device_False   = 3;

        public const int Data_Size_1_Byte  = 1;
        public const int Data_Size_2_Bytes = 2;
        public const int Data_Size_4_Bytes = 4;

        // Timer ticks a multi-part load waits for its next part; a command waits 150.
        public const int Mid_Timout = 300;
    }
}
