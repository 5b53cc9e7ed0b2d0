namespace ENET3_Manage
{
    public static class ENET3
    {
        /// <summary>
        /// Message types of the unit's replies to the program's commands (the event types are
        /// written as numbers by their handlers).
        /// </summary>
        public static class ADC_Response_Commands
        {
            public const int VERSION_INFORMATION = 400;
            public const int PARAMETERS          = 401;
            public const int RULES               = 402;
            public const int HISTOGRAM           = 403;
            public const int GLOBAL_PARAMETERS   = 410;
            public const int DIAGNOSTIC_RESULT   = 411;
            public const int VIN_NUMBER_RESPONSE = 412;
            public const int PERIODIC_CMDS       = 416;
        }
    }
}
