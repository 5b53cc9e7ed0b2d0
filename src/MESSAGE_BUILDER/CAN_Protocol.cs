/*
 * Holds the sub-command byte values used with command 301, numbered in blocks of ten: parameters
 * 1–6, rules 11–16, histograms 21–26, periodic messages 31–36 and diagnostics 41–44. Each
 * configuration block uses the same order: update, update and remove old, load all, load one,
 * delete one, delete all. So the last digit names the action and the tens digit names the kind.
 * The periodic enum sits outside the CAN_Protocol class but still fills the 31–36 block.
 */
namespace MESSAGE_BUILDER {

    /// <summary>
    /// Sub-command bytes of command 301, one nested enum for each kind of configuration.
    /// </summary>
    class CAN_Protocol {

        /// <summary>
        /// Parameters take the 1–6 block.
        /// </summary>
        public enum Can_Engine_Params_Configuration_Command : byte {
            CAN_UPDATE_PARAMETER                = 1,
            CAN_UPDATE_PARAMETER_AND_REMOVE_OLD = 2,
            CAN_LOAD_ALL_PARAMETERS             = 3,
            CAN_LOAD_SPECIFIC_PARAMETER         = 4,
            CAN_DELETE_SPECIFIC_PARAMETER       = 5,
            CAN_DELETE_ALL_PARAMETERS           = 6
        }

        /// <summary>
        /// Rules take 11–16, keeping the action order of the parameter commands.
        /// </summary>
        public enum Can_Engine_Rules_Configuration_Command : byte {
            CAN_UPDATE_RULE                = 11,
            CAN_UPDATE_RULE_AND_REMOVE_OLD = 12,
            CAN_LOAD_ALL_RULES             = 13,
            CAN_LOAD_SPECIFIC_RULE         = 14,
            CAN_DELETE_SPECIFIC_RULE       = 15,
            CAN_DELETE_ALL_RULES           = 16
        }

        /// <summary>
        /// Histograms take 21–26, in the same action order.
        /// </summary>
        public enum Can_Engine_Histograms_Configuration_Command : byte {
            CAN_UPDATE_HISTOGRAM                = 21,
            CAN_UPDATE_HISTOGRAM_AND_REMOVE_OLD = 22,
            CAN_LOAD_ALL_HISTOGRAMS             = 23,
            CAN_LOAD_SPECIFIC_HISTOGRAM         = 24,
            CAN_DELETE_SPECIFIC_HISTOGRAM       = 25,
            CAN_DELETE_ALL_HISTOGRAMS           = 26
        }

        /// <summary>
        /// Diagnostics break the six-action pattern with four commands, numbered from 41.
        /// </summary>
        public enum Diagnostic_Command : byte {
            DIAGNOSTIC_LOAD_EXIST_FAULT_CODE_BUFFER  = 41,
            DIAGNOSTIC_RESET_EXIST_FAULT_CODE_BUFFER = 42,
            DIAGNOSTIC_RESET_DTCS_FROM_CAR           = 43,
            /// <summary>
            /// 44 is the only diagnostic command here that does not concern fault codes.
            /// </summary>
            DIAGNOSTIC_LOAD_VIN_NUMBER               = 44
        }
    }

    /// <summary>
    /// Sub-command bytes of command 301 for the periodic messages the unit sends on the bus.
    /// </summary>
    enum Can_Engine_Periodic_Command_To_Send_Command_Command : byte {
        /// <summary>
        /// 31–36 follow the same update, load, delete order as the other configuration blocks.
        /// </summary>
        CAN_UPDATE_PERIODIC_COMMAND_TO_SEND                = 31,
        CAN_UPDATE_PERIODIC_COMMAND_TO_SEND_AND_REMOVE_OLD = 32,
        CAN_LOAD_ALL_PERIODIC_COMMANDS_TO_SEND             = 33,
        CAN_LOAD_SPECIFIC_PERIODIC_COMMAND_TO_SEND         = 34,
        CAN_DELETE_SPECIFIC_PERIODIC_COMMAND_TO_SEND       = 35,
        CAN_DELETE_ALL_PERIODIC_COMMAND_TO_SEND            = 36
    }
}
