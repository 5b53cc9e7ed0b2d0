/*
 * Interprets each frame received from the device according to which command is currently
 * outstanding, turning acknowledgements, rejections and data replies into a Process_Message_Result
 * that holds a status code and a message text. The command flags are tested in a fixed order, and
 * only the first flag that is set decides the outcome. When no flag is set, the frame is offered
 * in turn to parsers for unsolicited event, histogram, fault-code, VIN and DTC messages. Load
 * replies that span several frames are copied into the shared Recieved_Messages_List until a frame
 * marked as last arrives; then all stored frames are reparsed, joined and decoded as fixed-layout
 * records. Every parser shown here acknowledges a matching reply over PortConection before
 * decoding it, and pushes what it decodes straight into grids, labels or dialogs on the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using CAN_Engine_Processor;
using GLOBAL_PARAMETERS;
using PARAMETERS;
using ENET3_Manage;
using RULES;
using HISTOGRAM_PARAMETER;
using INCOMING_MESSAGE_PARSER;
using PERIODIC_COMMAND_TO_SEND;

namespace BraneRel
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gives the outcome of one received frame for the outstanding command. Each command branch
        /// fills Message_Result and Text_Result and returns at once. A frame that is neither the
        /// awaited reply nor a handled rejection yields Message_Result 5 with empty text. The test
        /// branch and the unsolicited-message chain at the end return the result with whatever
        /// values its constructor left, except that the test branch may write the connected
        /// constant.
        /// </summary>
        private Process_Message_Result Process_Recieved_Message(List<byte> Data_List)
        {
            // Fields that a branch does not set keep the constructor's values; the
            // unsolicited-message chain returns this object untouched.
            Process_Message_Result Result = new Process_Message_Result();

            // Version reply: a fully parsed version message marks the device connected. Any other
            // frame, including a version message whose payload is shorter than five bytes, gives
            // 5.
            if (Send_Load_Version_Command == true)
            {
                if (Process_Recieved_Version_Information(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "The Device Is Connected";
                    Device_Connection_Status = (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED;
                    return (Result);
                }
                else
                {
                    // 5 with empty text means the frame was not the awaited reply, so there is no
                    // text to report for it.
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Update_Parameters_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Send Parameters.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Parameters.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Load_Parameters_Command == true)
            {
                // Process_Recieved_Can_Engine_Parameters answers a special ACK itself and returns
                // false. The NCK check below then runs on that same frame, and if that check fails
                // too, the frame is reported as 5.
                if (Process_Recieved_Can_Engine_Parameters(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Parameters From Device.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Parameters Stored In Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Update_Rules_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Send Rules.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Rules.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Load_Rules_Command == true)
            {
                if (Process_Recieved_Rules(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Rules From Device.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Rules Stored In Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Update_Histograms_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Send Histograms.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Histograms.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Load_Histograms_Command == true)
            {
                if (Process_Recieved_Histograms(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Histograms From Device.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Histograms Stored In Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Update_Periodic_Commands_To_Send_On_CAN_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Send Periodic Commands To Send On CAN.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Periodic Commands To Send On CAN.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Load_Periodic_Commands_To_Send_On_CAN_Command == true)
            {
                if (Process_Recieved_Periodic_Commands(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Periodic Commands To Send On CAN From Device.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Periodic Commands To Send On CAN Stored In Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Delete_Parameter_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Delete Parameter/s.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Delete_Rule_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Delete Rule/s.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Delete_Histogram_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Delete Histogram/s.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Delete_Periodic_Commands_To_Send_On_CAN_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Delete Periodic Commands To Send On CAN.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Reset_Exist_Fault_Codes_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Reset Exist Fault Codes.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Reset_DTCs_From_Car_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Reset DTC's From Car.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Can't Reset DTC's From Car No Connection To OBD";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }



            else if (Send_Update_Global_Parameters_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Send Global Parameters.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Error In Global Parameters Data.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Load_Global_Parameters_Command == true)
            {
                if (Process_Recieved_Global_Parameters(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Global Parameters From Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Set_To_Defaults_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Set Global Parameters To There Defaults.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Do_Reset_Command == true)
            {
                if (ENET3.Is_Ack_Recieved() == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Finished To Preform Reset To Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Test_Command == true)
            {
                if (ENET3.Is_Ack_Recieved() == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                }
                // Do_Init runs whether or not the ACK arrived, so every frame received during a
                // test ends with a reinitialisation.
                ENET3.Do_Init();
            }
            else if (Send_Get_Diagnostic_Command == true)
            {
                if (Process_Recieved_Diagnostic_Message(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }


            else if (Send_Read_VIN_Number_Command == true)
            {
                // A special NCK after a VIN request means the device holds no VIN number.
                if (Process_Recieved_VIN_Number_Message(Data_List, true) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No VIN Number In Device.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }


            else if (Send_Start_Dashboard_Command == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Send Start Dashboard Command.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Dashboard Parameters Inside Unit.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Start_Send_Messages_On_Canbus == true)
            {
                if (ENET3.Is_Special_Ack_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_True;
                    Result.Text_Result = "Succsessfully Send Command To Start Transsmit Messages On Canbus.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have Error Can't Start Transsmit Messages On Canbus.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Send_Get_Exist_Fault_Codes_Command == true)
            {
                if (Process_Recieved_Fault_Codes(Data_List) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_Unknown;
                    Result.Text_Result = "Succsessfully Finished To Load Exist Fault Codes From Device.";
                    return (Result);
                }
                else if (ENET3.Is_Special_Nck_Recieved(false) == true)
                {
                    Result.Message_Result = Communication_Constants.Port_Connection_Right_Device_False;
                    Result.Text_Result = "Have No Fault Codes In Device Buffer.";
                    return (Result);
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                    return (Result);
                }
            }
            else if (Process_Recieved_Rules_Events(Data_List) == true)
            {
                // After a handled unsolicited frame, ENET3 is reinitialised with Do_Init and the
                // untouched result is returned. The same two steps follow every parser in this
                // chain.
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_Params_Events(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_Special_Apperance_Params_Events(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_Special_NOT_Apperance_Params_Events(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_Histograms_Last_Values(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_Fault_Codes(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_VIN_Number_Message(Data_List, false) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }
            else if (Process_Recieved_FMI_DTCs_Row_Data(Data_List) == true)
            {
                ENET3.Do_Init();
                return (Result);
            }


            
            // Reached only by the test branch or by a frame that no parser in the chain accepted;
            // the result keeps its constructed values apart from the test branch's write.
            return (Result);
        }

        /// <summary>
        /// Decodes a VERSION_INFORMATION reply into the version label and marks the device
        /// connected. Returns true only when the message matches and at least five payload bytes
        /// parse.
        /// </summary>
        private bool Process_Recieved_Version_Information(List<byte> Data_List)
        {
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            // A new parser is built for each call, so no match or parse state carries over from
            // earlier frames.
            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.VERSION_INFORMATION, Data_List, false) == true)
            {
                // The ACK is sent as soon as the message type matches and before the payload is
                // checked, so a short or unparsable version payload is still acknowledged, yet the
                // method returns false.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                // Five bytes are the minimum: two for the software version, two for the hardware
                // version and one type byte. A sixth byte, when present, is the board version.
                if ((MessageParserClass.Try_To_Parse_Message(Data_List, false, false) == true) && (MessageParserClass.Binary_Result_List.Count >= 5))
                {
                    string Device_Type, Board_Version, HW_Version, SW_Version;
                    byte Low_Byte, High_Byte, Type_Byte;
                    // Each version is a byte pair with the high byte first, printed as major.minor
                    // with the minor part padded to two digits; bytes 2 and 5 give "2.05".
                    Low_Byte = MessageParserClass.Binary_Result_List[1];
                    High_Byte = MessageParserClass.Binary_Result_List[0];
                    SW_Version = High_Byte.ToString() + "." + Low_Byte.ToString("00");
                    Low_Byte = MessageParserClass.Binary_Result_List[3];
                    High_Byte = MessageParserClass.Binary_Result_List[2];
                    HW_Version = High_Byte.ToString() + "." + Low_Byte.ToString("00");

                    // The type bits are tested from 0x01 upward, and the first set bit picks the
                    // label. So 0x06 picks the 0x02 label, and 0x00, or a byte with only bits
                    // above 0x08 set, gives "UNKNOWN".
                    Type_Byte = MessageParserClass.Binary_Result_List[4];
                    if ((Type_Byte & 0x01) > 0)
                    {
                        Device_Type = "GKTW3E1";
                    }
                    else if ((Type_Byte & 0x02) > 0)
                    {
                        Device_Type = "CANG2E1";
                    }
                    else if ((Type_Byte & 0x04) > 0)
                    {
                        Device_Type = "MINONIA2E1";
                    }
                    else if ((Type_Byte & 0x08) > 0)
                    {
                        Device_Type = "CANG3E1";
                    }
                    else
                    {
                        Device_Type = "UNKNOWN";
                    }

                    // A sixth byte adds a board-version prefix to the label. The value 3 is shown
                    // as fixed text; any other value is shown as two digits, so 7 appears as "07".
                    if (MessageParserClass.Binary_Result_List.Count >= 6)
                    {
                        if (MessageParserClass.Binary_Result_List[5] != 3)
                        {
                            Board_Version = MessageParserClass.Binary_Result_List[5].ToString("00");
                        }
                        else
                        {
                            Board_Version = "VSS";
                        }
                        Version_Status_Label.Text = Board_Version + " , " + Device_Type + " " + "SV: " + SW_Version + " , " + "HV: " + HW_Version;
                    }
                    else
                    {
                        // A five-byte reply carries no board version, so the label starts with the
                        // device type.
                        Version_Status_Label.Text = Device_Type + " " + "SV: " + SW_Version + " , " + "HV: " + HW_Version;
                    }
                    // Connection status, status label and button states are refreshed only after a
                    // fully decoded version reply.
                    Device_Connection_Status = (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED;
                    Update_Status_Label(true);
                    Set_Button_States(false);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects PARAMETERS reply frames and, when the last one arrives, decodes all of them
        /// into Parameter_Struct records for the grid. It returns true only on that final frame and
        /// only if the joined payload is not empty; every earlier frame returns false, so the
        /// dispatcher reports 5 for it.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Parameters(List<byte> Data_List)
        {
            // A special ACK during a parameter load is answered with an ACK and not treated as
            // data; returning false lets the dispatcher go on to its NCK check.
            if (ENET3.Is_Special_Ack_Recieved(false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                return false;
            }
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.PARAMETERS, Data_List, false) == true)
            {
                // Each matching frame is acknowledged before it is stored.
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                // Re-arms the command timeout with the mid value and clears the retry count, so
                // each arriving frame restarts the wait for the next one in a multi-frame
                // transfer.
                Send_Command_Timeout_Timer = Communication_Constants.Mid_Timout;
                Send_Command_Total_Retries = 0;

                // A copy is stored so that later changes to Data_List do not alter the frame that
                // is kept.
                List<byte> Temp_List = new List<byte>();
                for (int Index = 0; Index < Data_List.Count; Index++)
                {
                    Temp_List.Add(Data_List[Index]);
                }
                
                // Recieved_Messages_List is shared by all the load parsers and is only appended to
                // and read here. Nothing in this method clears it, so any frames left in it from
                // an earlier transfer would be decoded again with this one.
                Recieved_Messages_List.Add(Temp_List);

                // Is_Last_Message is read from the parser after the match check; a nonzero value
                // marks the final frame and triggers decoding of every stored frame.
                if (MessageParserClass.Is_Last_Message != 0)
                {
                    List<byte> Temp_Msg_List = new List<byte>();
                    int Data_Index, Comm_Index;
                    // Every stored frame, including the current one, is reparsed and its payload
                    // bytes are appended in arrival order, giving one continuous byte stream.
                    for (Comm_Index = 0; Comm_Index < Recieved_Messages_List.Count; Comm_Index++)
                    {
                        MessageParserClass.Try_To_Parse_Message(Recieved_Messages_List[Comm_Index], true, false);
                        Temp_Msg_List.AddRange(MessageParserClass.Binary_Result_List);
                    }

                    // If the joined payload is empty, no records are produced and the method
                    // returns false.
                    if (Temp_Msg_List.Count > 0)
                    {
                        List<Parameter_Struct> Temp_Params_List = new List<Parameter_Struct>();
                        // Each parameter record takes 2+4+4+4+2+1+4+4+4+2+2+1+1+2 = 37 bytes, read
                        // in sequence with Data_Index advanced after each field. A 74-byte payload
                        // therefore yields two parameters, and the loop ends with Data_Index at
                        // 74.
                        for (Data_Index = 0; Data_Index < Temp_Msg_List.Count; )
                        {
                            Parameter_Struct New_Parameter = new Parameter_Struct();

                            // Field order on the wire: parameter ID, CAN header ID, valid range
                            // start and end, start bit, bit count, multiplier, divisor, offset,
                            // filter mask and value, type, flags and send interval.
                            New_Parameter.Parameter_ID          = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));             Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Parameter.Header_ID             = Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                               Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Parameter_Valid_Start_Range = (int)Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                  Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Parameter_Valid_End_Range = (int)Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                    Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Start_Bit             = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));             Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Parameter.Bit_Count             = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							New_Parameter.Multiplying           = Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                               Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Divide                = Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                               Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Offset                = (int)Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                          Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Parameter.Filter_Mask           = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));             Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Parameter.Filter_Value          = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));             Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Parameter.Type                  = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							New_Parameter.Parameter_Flags		= Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));           	Data_Index += Communication_Constants.Data_Size_1_Byte;
            				New_Parameter.Send_Parameter_Time_Interval = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));     Data_Index += Communication_Constants.Data_Size_2_Bytes;

                            Temp_Params_List.Add(New_Parameter);
                        }
                        // The grid receives the whole decoded list in one call, after all records
                        // are built.
                        Add_Parameters_To_Grid(Temp_Params_List);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects RULES reply frames and, on the last one, decodes the joined payload into
        /// Rule_Struct records, refreshes the rules grid and returns true. Framing, ACK handling,
        /// timeout re-arming and storage in Recieved_Messages_List follow the same steps as the
        /// parameter loader.
        /// </summary>
        private bool Process_Recieved_Rules(List<byte> Data_List)
        {
            // A special ACK is acknowledged and skipped, as in the parameter loader.
            if (ENET3.Is_Special_Ack_Recieved(false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                return false;
            }
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.RULES, Data_List, false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                // Restarts the timeout and retry count for each rules frame received.
                Send_Command_Timeout_Timer = Communication_Constants.Mid_Timout;
                Send_Command_Total_Retries = 0;

                List<byte> Temp_List = new List<byte>();
                for (int Index = 0; Index < Data_List.Count; Index++)
                {
                    Temp_List.Add(Data_List[Index]);
                }

                // Stored in the list shared with the other loaders; only the last frame triggers
                // decoding.
                Recieved_Messages_List.Add(Temp_List);

                if (MessageParserClass.Is_Last_Message != 0)
                {
                    List<byte> Temp_Msg_List = new List<byte>();
                    int Data_Index, Comm_Index;

                    // All stored frames are reparsed and their payloads joined in arrival order.
                    for (Comm_Index = 0; Comm_Index < Recieved_Messages_List.Count; Comm_Index++)
                    {
                        MessageParserClass.Try_To_Parse_Message(Recieved_Messages_List[Comm_Index], true, false);
                        Temp_Msg_List.AddRange(MessageParserClass.Binary_Result_List);
                    }

                    if (Temp_Msg_List.Count > 0)
                    {
                        List<Rule_Struct> Temp_Rules_List = new List<Rule_Struct>();
                        // Rule records vary in length: a 9-byte header (ID, true event, false
                        // event, debounce, data length) followed by Rule_Data_Length equation
                        // bytes. With length 5, a rule takes 14 bytes and the next one starts 14
                        // bytes later.
                        for (Data_Index = 0; Data_Index < Temp_Msg_List.Count; )
                        {
                            Rule_Struct New_Rule = new Rule_Struct();
                            List<byte> Temp_Binary_List = new List<byte>();
                            int Temp_Index;
                            byte Rule_Data_Length;

                            New_Rule.Rule_ID                        = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));     Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Rule.Event_ID_When_Rule_Become_True = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));   	Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Rule.Event_ID_When_Rule_Become_False= Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));   	Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Rule.Debounce_Time			        = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));  		Data_Index += Communication_Constants.Data_Size_2_Bytes;
							// The one-byte length limits the equation data to at most 255 bytes
							// per rule.
							Rule_Data_Length                        = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));             Data_Index += Communication_Constants.Data_Size_1_Byte;
                            New_Rule.Rule_Data_Length = Rule_Data_Length;

                            Temp_Index = 0;
                            // A zero length copies nothing, so an empty byte list is handed to
                            // Get_Object_From_Binary_Data.
                            if (0 < Rule_Data_Length)
                            {
                                // Copying stops at the declared length or at the end of the joined
                                // payload, whichever comes first.
                                while (Data_Index < Temp_Msg_List.Count)
                                {
                                    Temp_Binary_List.Add(Temp_Msg_List[Data_Index]);
                                    Data_Index++;
                                    Temp_Index++;

                                    if (Temp_Index >= New_Rule.Rule_Data_Length)
                                    {
                                        break;
                                    }
                                }
                            }

                            CAN_Engine_Base_Object Temp_Base_Object_Rule_Data;
                            string Temp_Text;
                            

                            // The rule is kept only if the decoded object is non-null and reports
                            // no error. Its bytes are consumed either way, so the rules that
                            // follow stay aligned.
                            Temp_Base_Object_Rule_Data = Get_Object_From_Binary_Data(Temp_Binary_List);
                            if((null != Temp_Base_Object_Rule_Data) && (false == Temp_Base_Object_Rule_Data.Get_Error()))
                            {
                                // The rule stores both the readable equation text and its binary
                                // form, the latter converted to hex text by Convert_String_To_Hex.
                                New_Rule.Rule_Equation = Temp_Base_Object_Rule_Data.Get_Display_Text();
                                Temp_Text = Temp_Base_Object_Rule_Data.Get_Binary_Data();

                                New_Rule.Rule_Binary_Data_As_Text = Message_Parser_Class.Convert_String_To_Hex(Temp_Text);

                                Temp_Rules_List.Add(New_Rule);
                            }
                        }
                        // After the grid is filled, the grid's click handler is invoked directly
                        // with null sender and arguments, so that handler must accept nulls.
                        Add_Rules_To_Grid(Temp_Rules_List);
                        On_Rules_Grid_Click(null, null);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects HISTOGRAM reply frames and, on the last one, decodes each histogram and its
        /// connected parameters, updates the stored histograms and refreshes the GUI. Framing and
        /// ACK handling match the parameter loader.
        /// </summary>
        private bool Process_Recieved_Histograms(List<byte> Data_List)
        {
            // A special ACK is acknowledged and skipped, as in the other loaders.
            if (ENET3.Is_Special_Ack_Recieved(false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                return false;
            }
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.HISTOGRAM, Data_List, false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                // Each histogram frame restarts the timeout and clears the retry count.
                Send_Command_Timeout_Timer = Communication_Constants.Mid_Timout;
                Send_Command_Total_Retries = 0;

                List<byte> Temp_List = new List<byte>();
                for (int Index = 0; Index < Data_List.Count; Index++)
                {
                    Temp_List.Add(Data_List[Index]);
                }

                // Appended to the shared frame list; decoding waits for the frame marked as last.
                Recieved_Messages_List.Add(Temp_List);

                if (MessageParserClass.Is_Last_Message != 0)
                {
                    List<byte> Temp_Msg_List = new List<byte>();
                    int Data_Index, Comm_Index;
                    for (Comm_Index = 0; Comm_Index < Recieved_Messages_List.Count; Comm_Index++)
                    {
                        // Reparses every stored frame and joins the payloads in arrival order.
                        MessageParserClass.Try_To_Parse_Message(Recieved_Messages_List[Comm_Index], true, false);
                        Temp_Msg_List.AddRange(MessageParserClass.Binary_Result_List);
                    }

                    if (Temp_Msg_List.Count > 0)
                    {
                        // Each histogram record is a 16-byte header (ID, main parameter ID, start
                        // range, end range, column count, interval, parameter count) followed by
                        // two bytes per connected parameter. With a count of 3, the record takes
                        // 22 bytes.
                        for (Data_Index = 0; Data_Index < Temp_Msg_List.Count; )
                        {
                            Histogram_Parameter_Struct New_Histogram = new Histogram_Parameter_Struct();
                            byte Parameter_Count;

                            New_Histogram.Histogram_ID				= Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));	Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Histogram.Main_Parameter_ID			= Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));	Data_Index += Communication_Constants.Data_Size_2_Bytes;
							New_Histogram.Start_Range				= (int)Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);				Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Histogram.End_Range					= (int)Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);				Data_Index += Communication_Constants.Data_Size_4_Bytes;
							New_Histogram.Total_Columns				= Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));		Data_Index += Communication_Constants.Data_Size_1_Byte;
							New_Histogram.Time_Interval				= Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));	Data_Index += Communication_Constants.Data_Size_2_Bytes;
							Parameter_Count							= Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));		Data_Index += Communication_Constants.Data_Size_1_Byte;

                            // The name does not come from the payload; it is looked up from the
                            // histogram ID.
                            New_Histogram.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(New_Histogram.Histogram_ID);

                            ushort Temp_Param_ID;
                            if (0 < Parameter_Count)
                            {
                                // Counts down from Parameter_Count to 1 and reads one two-byte
                                // parameter ID per pass. Each ID is resolved against Params_List
                                // as it stands now, so the result depends on which parameters are
                                // already loaded.
                                for (uint Index = Convert.ToUInt32(Parameter_Count); 0 < Index; Index--)
                                {
                                    Temp_Param_ID                   = Convert.ToUInt16(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_2_Bytes));	Data_Index += Communication_Constants.Data_Size_2_Bytes;
                                    New_Histogram.Connected_Parameters_List.Add(New_Histogram.Get_Related_Parameter_By_Parameter_ID(Temp_Param_ID, Params_List));
                                }
                            }
                            // Each histogram is handed over as soon as it is decoded; the GUI is
                            // refreshed once, after the loop.
                            Update_Recieved_Histogram_From_Comm(New_Histogram);
                        }
                        Update_Histograms_On_GUI();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects PERIODIC_CMDS reply frames and, on the last one, decodes fixed-size command
        /// records, hands each one over, then refreshes the periodic-command list. Framing and ACK
        /// handling match the parameter loader.
        /// </summary>
        private bool Process_Recieved_Periodic_Commands(List<byte> Data_List)
        {
            // A special ACK is acknowledged and skipped, as in the other loaders.
            if (ENET3.Is_Special_Ack_Recieved(false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                return false;
            }
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.PERIODIC_CMDS, Data_List, false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                // Each frame restarts the timeout and clears the retry count.
                Send_Command_Timeout_Timer = Communication_Constants.Mid_Timout;
                Send_Command_Total_Retries = 0;

                List<byte> Temp_List = new List<byte>();
                for (int Index = 0; Index < Data_List.Count; Index++)
                {
                    Temp_List.Add(Data_List[Index]);
                }

                // Appended to the shared frame list until the last frame arrives.
                Recieved_Messages_List.Add(Temp_List);

                if (MessageParserClass.Is_Last_Message != 0)
                {
                    List<byte> Temp_Msg_List = new List<byte>();
                    int Data_Index, Comm_Index;
                    for (Comm_Index = 0; Comm_Index < Recieved_Messages_List.Count; Comm_Index++)
                    {
                        // Reparses every stored frame and joins the payloads in arrival order.
                        MessageParserClass.Try_To_Parse_Message(Recieved_Messages_List[Comm_Index], true, false);
                        Temp_Msg_List.AddRange(MessageParserClass.Binary_Result_List);
                    }

                    if (Temp_Msg_List.Count > 0)
                    {
                        // Each command record takes 1+1+4+1+4+8+1 = 20 bytes: ID, CAN type, header
                        // ID, length, interval, eight data bytes and a dependence ID. A 40-byte
                        // payload yields two commands.
                        for (Data_Index = 0; Data_Index < Temp_Msg_List.Count; )
                        {
                            Period_Cmd_Object Temp_Cmd_To_Send = new Period_Cmd_Object();

                            Temp_Cmd_To_Send.ID                     = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.CAN_Type               = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Header_ID              = Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                               Data_Index += Communication_Constants.Data_Size_4_Bytes;
							Temp_Cmd_To_Send.Length                 = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Time_Interval          = Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_4_Bytes);                               Data_Index += Communication_Constants.Data_Size_4_Bytes;
							// All eight data bytes are read whatever the value of Length, so the
							// record size stays fixed.
							Temp_Cmd_To_Send.Data_Byte_1            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_2            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_3            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_4            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_5            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_6            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_7            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Data_Byte_8            = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;
							Temp_Cmd_To_Send.Dependence_Cmd_ID      = Convert.ToByte(Get_Next_Data(Temp_Msg_List, Data_Index, Communication_Constants.Data_Size_1_Byte));                Data_Index += Communication_Constants.Data_Size_1_Byte;

                            // The description does not come from the payload; it is looked up from
                            // the command ID.
                            Temp_Cmd_To_Send.Description = Get_Periodic_Command_Name_From_Command_ID(Temp_Cmd_To_Send.ID);

                            Update_Recieved_Command_To_Send_From_Comm(Temp_Cmd_To_Send);
                        }
                        // The list display is refreshed once, after every command has been handed
                        // over.
                        Update_Periodic_Commands_To_Send_List();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Decodes a single-frame GLOBAL_PARAMETERS reply: there is no special-ACK skip and no use
        /// of the shared frame list. Returns true when the payload is non-empty, after
        /// Update_Params_Values has interpreted the bytes and the values have been placed on the
        /// GUI.
        /// </summary>
        private bool Process_Recieved_Global_Parameters(List<byte> Data_List)
        {
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.GLOBAL_PARAMETERS, Data_List, false) == true)
            {
                // The ACK precedes parsing, so a matching message with an empty or unparsable
                // payload is acknowledged yet returns false.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                if ((MessageParserClass.Try_To_Parse_Message(Data_List, false, false) == true) && (MessageParserClass.Binary_Result_List.Count > 0))
                {
                    Global_Params_Struct Temp_Global_Params_Object = new Global_Params_Struct();

                    Temp_Global_Params_Object.Update_Params_Values(MessageParserClass.Binary_Result_List);
                    Set_Global_Parameters_Values_On_Gui_From_Object(Temp_Global_Params_Object);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Decodes a DIAGNOSTIC_RESULT reply and shows its first four payload bytes in a diagnostic
        /// dialog. Returns true only when at least four bytes parse.
        /// </summary>
        private bool Process_Recieved_Diagnostic_Message(List<byte> Data_List)
        {
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.DIAGNOSTIC_RESULT, Data_List, false) == true)
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                if ((MessageParserClass.Try_To_Parse_Message(Data_List, false, false) == true) && (MessageParserClass.Binary_Result_List.Count >= 4))
                {
                    // The communication variables and the button states are reset before the
                    // dialog appears; extra payload bytes beyond the fourth are ignored.
                    Reset_Communication_Variabels();
                    Set_Button_States(false);

                    Diagnostic_Dlg DlgDiagnostic = new Diagnostic_Dlg(MessageParserClass.Binary_Result_List[0], MessageParserClass.Binary_Result_List[1], MessageParserClass.Binary_Result_List[2], MessageParserClass.Binary_Result_List[3]);
                    // Show displays the dialog without blocking, with this form as its owner, so
                    // receive processing goes on while it is open.
                    DlgDiagnostic.Show(this);

                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Decodes a VIN_NUMBER_RESPONSE and shows it in a dialog. User_Request tells whether the
        /// command state should be reset, because this parser runs both for a requested read and
        /// for unrequested VIN messages.
        /// </summary>
        private bool Process_Recieved_VIN_Number_Message(List<byte> Data_List, bool User_Request)
        {
            Message_Parser_Class MessageParserClass = new Message_Parser_Class();

            if (MessageParserClass.Check_If_Message_Is_Match(ENET3_Manage.ENET3.ADC_Response_Commands.VIN_NUMBER_RESPONSE, Data_List, false) == true)
            {
                // The ACK is sent on a type match, before the 17-byte minimum is checked.
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                // At least 17 payload bytes are required, but every byte is used, so a longer
                // payload gives a longer string.
                if ((MessageParserClass.Try_To_Parse_Message(Data_List, true, false) == true) && (MessageParserClass.Binary_Result_List.Count >= 17))
                {
                    string VIN_Number = "";
                    for (int Index = 0; Index < MessageParserClass.Binary_Result_List.Count; Index++)
                    {
                        // Convert.ToChar maps each byte to the char with the same code, 0 to 255;
                        // no text encoding is applied.
                        VIN_Number += Convert.ToChar(MessageParserClass.Binary_Result_List[Index]);
                    }

                    // Only a requested read resets the communication variables and button states;
                    // an unrequested VIN leaves any pending command state as it was.
                    if (User_Request == true)
                    {
                        Reset_Communication_Variabels();
                        Set_Button_States(false);
                    }
                    // The dialog is shown without blocking, with this form as its owner, just as
                    // the diagnostic dialog is.
                    VINDlg DlgVIN = new VINDlg(VIN_Number);
                    DlgVIN.Show(this);


                    return true;
                }
            }
            return false;
        }

    } // End Of Class Form1
}
