namespace BraneRel
{
    /// <summary>
    /// What Form1.Process_Recieved_Message makes of one frame: a result code from
    /// Communication_Constants (5 while a reply is still awaited) and the text to show when the
    /// batch ends.
    /// </summary>
    public class Process_Message_Result
    {
        public byte   Message_Result = 0;
        public string Text_Result = "";
    }
}
