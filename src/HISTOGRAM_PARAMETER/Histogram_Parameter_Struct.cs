/*
 * Describes one histogram definition and the parameters connected to it, and turns the definition
 * into bytes, a character string or hex text. Get_Histogram_As_Text_String calls
 * Get_Histogram_As_Binary_String, which in turn calls the private Get_Histogram_As_Binary_Array,
 * so all three produce the same bytes in different forms. The two lookup methods search a supplied
 * list of Parameter_Struct objects and return a small record that holds only an ID and a name, the
 * element type of Connected_Parameters_List.
 */
using System;
using System.Collections.Generic;
// For using DataGridViewRow
using System.Windows.Forms;


namespace HISTOGRAM_PARAMETER
{
    class Histogram_Parameter_Struct
    {
        public string   Histogram_Name       ;
        public ushort   Histogram_ID         ;
        public ushort   Main_Parameter_ID    ;
        /// <summary>
        /// Start_Range and End_Range are signed and written as 4-byte values, so negative ranges
        /// survive serialization. Nothing here checks that Start_Range is below End_Range.
        /// </summary>
        public int      Start_Range          ;
        public int      End_Range            ;
        public byte     Total_Columns        ;
        public ushort   Time_Interval        ;
        /// <summary>
        /// The constructor creates this list, so it is not null on a new object. Its Count is
        /// written as a single byte in the binary form.
        /// </summary>
        public List<GLOBAL_STRUCTS.Simple_Parameter_Details_Struct> Connected_Parameters_List;

        public Histogram_Parameter_Struct()
        {
            Histogram_Name     = "Unknown Histogram Name";
            Histogram_ID       = 0;
            Main_Parameter_ID  = 0;
            Start_Range        = 0;
            End_Range          = 0;
            Total_Columns      = 1;
            Time_Interval      = 60;
            Connected_Parameters_List = new List<GLOBAL_STRUCTS.Simple_Parameter_Details_Struct>();

        }

        /// <summary>
        /// Returns null when the name is null or empty, when the list is null or empty, or when no
        /// entry matches. Otherwise the first entry whose name matches exactly (case-sensitive) is
        /// copied into a new record.
        /// </summary>
        public GLOBAL_STRUCTS.Simple_Parameter_Details_Struct  Get_Related_Parameter_By_Parameter_Name(string Parameter_Name,
                                                                         List<PARAMETERS.Parameter_Struct> AllParamsList)
        {
            if(Parameter_Name != null && Parameter_Name != "" && AllParamsList != null && AllParamsList.Count > 0)
            {
                GLOBAL_STRUCTS.Simple_Parameter_Details_Struct  New_Simple_Parameter;
                for(int counter = 0 ; counter < AllParamsList.Count ; counter ++)
                {
                    if(AllParamsList[counter].Parameter_Name == Parameter_Name)
                    {
                        New_Simple_Parameter = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();
                        New_Simple_Parameter.Parameter_ID   = AllParamsList[counter].Parameter_ID;
                        New_Simple_Parameter.Parameter_Name = AllParamsList[counter].Parameter_Name;
                        return New_Simple_Parameter;
                    }
                }
            }

            return null;
                
        }

        /// <summary>
        /// Unlike the name lookup, this never returns null. When the list is null, empty or has no
        /// entry with that ID, the returned record still carries the requested ID, with a
        /// placeholder name.
        /// </summary>
        public GLOBAL_STRUCTS.Simple_Parameter_Details_Struct  Get_Related_Parameter_By_Parameter_ID(ushort ParameterID,
                                                                         List<PARAMETERS.Parameter_Struct> AllParamsList)
        {
            GLOBAL_STRUCTS.Simple_Parameter_Details_Struct  New_Simple_Parameter = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();
            
            if(AllParamsList != null && AllParamsList.Count > 0)
            {
                for(int counter = 0 ; counter < AllParamsList.Count ; counter ++)
                {
                    if(AllParamsList[counter].Parameter_ID == ParameterID)
                    {
                        New_Simple_Parameter.Parameter_ID   = AllParamsList[counter].Parameter_ID;
                        New_Simple_Parameter.Parameter_Name = AllParamsList[counter].Parameter_Name;
                        return New_Simple_Parameter;
                    }
                }
            }
            
            New_Simple_Parameter.Parameter_ID    = ParameterID;
            New_Simple_Parameter.Parameter_Name = "Unknown Parametr Name";
            return New_Simple_Parameter;
                
        }

        /// <summary>
        /// Appends a ';' after every name, so names A and B give "A;B;", and an empty list gives an
        /// empty string.
        /// </summary>
        public string  Get_Related_Params_As_String_For_GUI()
        {
            string ret_String = "";
            
            for(int Counter = 0 ; Counter < Connected_Parameters_List.Count ; Counter ++)
            {
                ret_String += Connected_Parameters_List[Counter].Parameter_Name + ";";
            }

            return ret_String;
        }


        public string Get_Histogram_As_Text_String()
        {   
            byte   One_Byte;
            string Text_To_Enter = "";
            int    Counter;

            string Histogram_Data_Binary_String = Get_Histogram_As_Binary_String();

            // Read as Binary and convert it to Text   
            for (Counter = 0; Counter < Histogram_Data_Binary_String.Length; Counter++)
            {   
                // Each character came from Convert.ToChar on a byte, so its code lies between 0
                // and 255 and Convert.ToByte cannot overflow here.
                One_Byte = Convert.ToByte(Histogram_Data_Binary_String[Counter]);
                
                //Add a byte in text to the main text
                if (One_Byte < 16)
                    Text_To_Enter += "0";
                // ToString("X") writes no leading zero, so values below 16 get one added first.
                // For example, 0x0A becomes "0A" and 200 becomes "C8".
                Text_To_Enter += One_Byte.ToString("X");
            }

            return Text_To_Enter;
        }

        public string   Get_Histogram_As_Binary_String()
        {   
            string Text_To_Enter = "";
            int    Counter;

            List<byte> Histogram_Data_Binary_Array = Get_Histogram_As_Binary_Array();

            // Read as Binary and convert it to string
            for (Counter = 0; Counter < Histogram_Data_Binary_Array.Count; Counter++)
            {   
                Text_To_Enter +=  Convert.ToChar(Histogram_Data_Binary_Array[Counter]);
            }

            return Text_To_Enter;
        }

        /// <summary>
        /// Layout: ID 2 bytes, main parameter ID 2, start range 4, end range 4, column count 1,
        /// time interval 2, then a 1-byte count and 2 bytes per connected parameter. With two
        /// connected parameters that comes to 15 + 1 + 4 = 20 bytes.
        /// </summary>
        List<byte> Get_Histogram_As_Binary_Array()
        {
            Int32               Counter;
            List<byte>  binary_array = null;

            binary_array = new List<byte>();

            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Histogram_ID);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Main_Parameter_ID);
            Global_Functions.Set_Binary_Int32_Data_To_List (ref binary_array, Start_Range);
            Global_Functions.Set_Binary_Int32_Data_To_List (ref binary_array, End_Range);
            binary_array.Add(Total_Columns);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Time_Interval);
            
            // The count is cast to byte, so it matches the number of IDs written below only while
            // there are at most 255 connected parameters. A count of 256 would be written as 0.
            byte Connected_Parameters_List_Count = (byte)Connected_Parameters_List.Count;
            
            binary_array.Add(Connected_Parameters_List_Count);
            
            for (Counter = 0; Counter < Connected_Parameters_List.Count; Counter ++)
            { 
                Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Connected_Parameters_List[Counter].Parameter_ID);
            }

            return binary_array;
        }

    }
}
