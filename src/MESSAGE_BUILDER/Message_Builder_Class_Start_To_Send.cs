namespace MESSAGE_BUILDER {
using System;

    partial class Message_Builder_Class {
        /// <summary>
        /// Command 310: the unit starts sending one message on the bus. Payload: CAN type 1, Arb ID
        /// 4, length 1, data bytes 1 to 8, total retries 2, time interval 2, then the XOR byte the
        /// object carries; numbers high byte first. Show_As_Server_Command is true only for the
        /// on-screen preview, which shows the command wrapped by Create_Command the way the server
        /// commands file lists it; false gives the bare command, as the other Prepare_* methods do.
        /// </summary>
        public string Prepare_Start_To_Send_Message_Command(GLOBAL_STRUCTS.Command_To_Send_Details_Object Command_To_Send_Data, bool Binary, byte DeviceID, bool Is_Zaltazo, bool Show_As_Server_Command) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (310).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (310).ToString() + ",0,1,1,";
            }

            Add_Byte_Value_To_String(Command_To_Send_Data.Can_Type, Binary, ref Msg);
            Add_Byte_Value_To_String((byte)(Command_To_Send_Data.Arb_ID >> 24), Binary, ref Msg); //MSB
            Add_Byte_Value_To_String((byte)(Command_To_Send_Data.Arb_ID >> 16), Binary, ref Msg);
            Add_Byte_Value_To_String((byte)(Command_To_Send_Data.Arb_ID >> 8), Binary, ref Msg);
            Add_Byte_Value_To_String((byte)Command_To_Send_Data.Arb_ID, Binary, ref Msg);         //LSB
            Add_Byte_Value_To_String(Command_To_Send_Data.Length, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_1, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_2, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_3, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_4, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_5, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_6, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_7, Binary, ref Msg);
            Add_Byte_Value_To_String(Command_To_Send_Data.Data_Byte_8, Binary, ref Msg);
            Add_Byte_Value_To_String((byte)(Command_To_Send_Data.Total_Retries >> 8), Binary, ref Msg); //MSB
            Add_Byte_Value_To_String((byte)Command_To_Send_Data.Total_Retries, Binary, ref Msg);        //LSB
            Add_Byte_Value_To_String((byte)(Command_To_Send_Data.Time_Interval >> 8), Binary, ref Msg); //MSB
            Add_Byte_Value_To_String((byte)Command_To_Send_Data.Time_Interval, Binary, ref Msg);        //LSB
            Add_Byte_Value_To_String(Command_To_Send_Data.XOR, Binary, ref Msg);

            if (Show_As_Server_Command == true) {
                Msg = Create_Command(Is_Zaltazo, DeviceID, Msg);
            }
            return Msg;
        }
    }
}
