/*
 * Ties each operator and function of the CAN engine's equations to its Get_Object_As_Int code and
 * the text token that stands for it. Each class passes both values to the CAN_Engine_Operator or
 * CAN_Engine_Function base constructor and adds no members of its own, so all parsing and
 * evaluation behaviour comes from those bases. A new operator needs its own code and a token that
 * does not clash with an existing one.
 */
namespace CAN_Engine_Processor
{
    public class CanEngine_Op_Plus : CAN_Engine_Operator
    {
        /// <summary>
        /// The arithmetic operators use single-character symbol tokens.
        /// </summary>
        public CanEngine_Op_Plus() : base(Get_Object_As_Int.GET_OBJECT_ADD, "+") { }
    }

    public class CanEngine_Op_Minus : CAN_Engine_Operator
    {
        public CanEngine_Op_Minus() : base(Get_Object_As_Int.GET_OBJECT_MINUS, "-") { }
    }

    public class CanEngine_Op_Multiply : CAN_Engine_Operator
    {
        public CanEngine_Op_Multiply() : base(Get_Object_As_Int.GET_OBJECT_MULTI, "*") { }
    }

    public class CanEngine_Op_Divide : CAN_Engine_Operator
    {
        public CanEngine_Op_Divide() : base(Get_Object_As_Int.GET_OBJECT_DIVIDE, "/") { }
    }

    public class CanEngine_Op_Equal : CAN_Engine_Operator
    {
        /// <summary>
        /// Equality is the single "=". Inequality is the two-character "!=".
        /// </summary>
        public CanEngine_Op_Equal() : base(Get_Object_As_Int.GET_OBJECT_EQUAL, "=") { }
    }

    public class CanEngine_Op_Not_Equal : CAN_Engine_Operator
    {
        public CanEngine_Op_Not_Equal() : base(Get_Object_As_Int.GET_OBJECT_NOT_EQUAL, "!=") { }
    }

    public class CanEngine_Op_Greater : CAN_Engine_Operator
    {
        public CanEngine_Op_Greater() : base(Get_Object_As_Int.GET_OBJECT_GREATER, ">") { }
    }

    public class CanEngine_Op_Greater_Equall : CAN_Engine_Operator
    {
        /// <summary>
        /// "&gt;=" and "&lt;=" begin with the same character as "&gt;" and "&lt;", so the
        /// two-character forms have to be told apart by their full text.
        /// </summary>
        public CanEngine_Op_Greater_Equall() : base(Get_Object_As_Int.GET_OBJECT_GREATER_EQUALL, ">=") { }
    }

    public class CanEngine_Op_Less : CAN_Engine_Operator
    {
        public CanEngine_Op_Less() : base(Get_Object_As_Int.GET_OBJECT_LESS, "<") { }
    }

    public class CanEngine_Op_Less_Equall : CAN_Engine_Operator
    {
        public CanEngine_Op_Less_Equall() : base(Get_Object_As_Int.GET_OBJECT_LESS_EQUALL, "<=") { }
    }

    /// <summary>
    /// "--", coded as GET_OBJECT_NOT.
    /// </summary>
    public class CanEngine_Op_Diff : CAN_Engine_Operator
    {
        public CanEngine_Op_Diff() : base(Get_Object_As_Int.GET_OBJECT_NOT, "--") { }
    }

    public class CanEngine_Op_Or : CAN_Engine_Operator
    {
        /// <summary>
        /// "or", "and" and "mod" are lowercase words rather than symbols.
        /// </summary>
        public CanEngine_Op_Or() : base(Get_Object_As_Int.GET_OBJECT_OR, "or") { }
    }

    public class CanEngine_Op_And : CAN_Engine_Operator
    {
        public CanEngine_Op_And() : base(Get_Object_As_Int.GET_OBJECT_AND, "and") { }
    }

    public class CanEngine_Op_Mod : CAN_Engine_Operator
    {
        public CanEngine_Op_Mod() : base(Get_Object_As_Int.GET_OBJECT_MODULO, "mod") { }
    }

    public class CanEngine_Fn_Time : CAN_Engine_Function
    {
        /// <summary>
        /// Functions go through CAN_Engine_Function instead of the operator base, with capitalised
        /// names "TimeOf", "Count" and "Sum".
        /// </summary>
        public CanEngine_Fn_Time() : base(Get_Object_As_Int.GET_TIME_OF_FUNCTION, "TimeOf") { }
    }

    public class CanEngine_Fn_Count : CAN_Engine_Function
    {
        public CanEngine_Fn_Count() : base(Get_Object_As_Int.GET_COUNT_FUNCTION, "Count") { }
    }

    public class CanEngine_Fn_Sum : CAN_Engine_Function
    {
        public CanEngine_Fn_Sum() : base(Get_Object_As_Int.GET_SUM_FUNCTION, "Sum") { }
    }
}
