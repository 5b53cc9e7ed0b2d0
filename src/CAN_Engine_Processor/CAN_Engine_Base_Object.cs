// For clr list - using only
using System.Collections.Generic;

namespace CAN_Engine_Processor
{
    /// <summary>
    /// The node kinds, in the order the binary decoder tests them. A node's opcode byte is its
    /// member's value plus one, so GET_OBJECT_ADD is 0x01 and GET_SUM_FUNCTION is 0x18.
    /// </summary>
    public enum Get_Object_As_Int
    {
        GET_OBJECT_ADD = 0,
        GET_OBJECT_MINUS,
        GET_OBJECT_MULTI,
        GET_OBJECT_DIVIDE,
        GET_OBJECT_EQUAL,
        GET_OBJECT_NOT_EQUAL,
        GET_OBJECT_GREATER,
        GET_OBJECT_GREATER_EQUALL,
        GET_OBJECT_LESS,
        GET_OBJECT_LESS_EQUALL,
        GET_OBJECT_NOT,
        GET_OBJECT_OR,
        GET_OBJECT_AND,
        GET_OBJECT_MODULO,
        GET_RAW_VALUE_8_POSITIVE,
        GET_RAW_VALUE_16_POSITIVE,
        GET_RAW_VALUE_32_POSITIVE,
        GET_RAW_VALUE_8_NEGATIVE,
        GET_RAW_VALUE_16_NEGATIVE,
        GET_RAW_VALUE_32_NEGATIVE,
        GET_PARAMETER,
        GET_TIME_OF_FUNCTION,
        GET_COUNT_FUNCTION,
        GET_SUM_FUNCTION
    }

    /// <summary>
    /// One node of a rule's expression tree. The binary data is a string with one char for each
    /// byte (codes 0 to 255), in prefix order; the display text parses back into the same tree.
    /// </summary>
    public abstract class CAN_Engine_Base_Object
    {
        protected List<CAN_Engine_Base_Object> Sons_List = new List<CAN_Engine_Base_Object>();

        /// <summary>
        /// A null child (a part that failed to parse or decode) is kept, so that Get_Error reports it.
        /// </summary>
        public void Add_Child(CAN_Engine_Base_Object Child)
        {
            Sons_List.Add(Child);
        }

        /// <summary>
        /// True when the tree can't be sent: a null child anywhere below this node.
        /// </summary>
        public virtual bool Get_Error()
        {
            for (int Index = 0; Index < Sons_List.Count; Index++)
            {
                if ((Sons_List[Index] == null) || Sons_List[Index].Get_Error())
                {
                    return true;
                }
            }
            return false;
        }

        public abstract string Get_Binary_Data();

        public abstract string Get_Display_Text();
    }

    /// <summary>
    /// An operator: opcode, child count, then each child. Shown as "(a op b ...)".
    /// </summary>
    public abstract class CAN_Engine_Operator : CAN_Engine_Base_Object
    {
        Get_Object_As_Int Object_Type;
        string            Operator_Text;

        protected CAN_Engine_Operator(Get_Object_As_Int Type, string Text)
        {
            Object_Type   = Type;
            Operator_Text = Text;
        }

        public override bool Get_Error()
        {
            return (Sons_List.Count < 2) || base.Get_Error();
        }

        public override string Get_Binary_Data()
        {
            string Data = "" + (char)((int)Object_Type + 1) + (char)Sons_List.Count;
            for (int Index = 0; Index < Sons_List.Count; Index++)
            {
                Data += Sons_List[Index].Get_Binary_Data();
            }
            return Data;
        }

        public override string Get_Display_Text()
        {
            string Text = "(";
            for (int Index = 0; Index < Sons_List.Count; Index++)
            {
                if (Index != 0)
                {
                    Text += " " + Operator_Text + " ";
                }
                Text += Sons_List[Index].Get_Display_Text();
            }
            return Text + ")";
        }
    }

    /// <summary>
    /// A function: opcode, then its one child. Shown as "$Name(child)"; a child operator brings
    /// its own brackets, so "$TimeOf(14 + $Count(15))".
    /// </summary>
    public abstract class CAN_Engine_Function : CAN_Engine_Base_Object
    {
        Get_Object_As_Int Object_Type;
        string            Function_Name;

        protected CAN_Engine_Function(Get_Object_As_Int Type, string Name)
        {
            Object_Type   = Type;
            Function_Name = Name;
        }

        public override bool Get_Error()
        {
            return (Sons_List.Count != 1) || base.Get_Error();
        }

        public override string Get_Binary_Data()
        {
            return "" + (char)((int)Object_Type + 1) + Sons_List[0].Get_Binary_Data();
        }

        public override string Get_Display_Text()
        {
            string Child_Text = Sons_List[0].Get_Display_Text();
            if (Sons_List[0] is CAN_Engine_Operator)
            {
                return "$" + Function_Name + Child_Text;
            }
            return "$" + Function_Name + "(" + Child_Text + ")";
        }
    }
}
