/*
 * Builds an expression tree of nodes (raw integers, CAN parameter references, one-argument
 * functions and multi-operand operators) and renders it either as readable text or as a compact
 * encoding with one byte per char. Each node keeps its children in a list along with a minimum
 * child count. Get_Display_Text and Get_Binary_Data recurse depth-first, so the root's output
 * contains the whole tree. Nodes are assembled with Add_Child, and Get_Error should then be
 * checked on the root, because an incomplete node renders as an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;         

namespace CAN_Engine_Processor
{
    /// <summary>
    /// Shared node base: owns the child list and the error flag, and supplies the recursive error
    /// check that every subclass inherits.
    /// </summary>
    class CAN_Engine_Base_Object
    {
        public List<CAN_Engine_Base_Object> Children;
        /// <summary>
        /// Minimum number of children Get_Error demands; more may be added, and operators render
        /// all of them.
        /// </summary>
        public int NeededChildren;
        public bool Have_Error;

        public CAN_Engine_Base_Object(int NumberOfChildren)
        {
            this.Children = new List<CAN_Engine_Base_Object>();
            this.NeededChildren = NumberOfChildren;
            this.Have_Error = false;
        }

        /// <summary>
        /// An index past the end returns null instead of throwing; a negative index still reaches
        /// the List indexer and throws.
        /// </summary>
        public CAN_Engine_Base_Object Get_Child(int Index)
        {
            if (Index < this.Children.Count)
            {
                return this.Children[Index];
            }
            else
            {
                return null;
            }
        }
        public int Get_Total_Children()
        {
            return this.Children.Count;
        }
        public int Get_Needed_Children()
        {
            return this.NeededChildren;
        }
        /// <summary>
        /// A null child is not stored but marks this node as failed, so Get_Error on any ancestor
        /// reports it.
        /// </summary>
        public virtual void Add_Child(CAN_Engine_Base_Object Child)
        {
            if (Child == null)
            {
                this.Have_Error = true;
            }
            else
            {
                this.Children.Add(Child);
            }
        }
        /// <summary>
        /// Placeholder text for nodes that do not override rendering, so the gap shows up in the
        /// output.
        /// </summary>
        public virtual string Get_Display_Text()
        {
            return "ERROR";
        }
        public virtual string Get_Binary_Data()
        {
            return "ERROR";
        }
        /// <summary>
        /// Checks run from cheapest to deepest: this node's flag, then missing children, then each
        /// child recursively. The first failure found ends the walk.
        /// </summary>
        public virtual bool Get_Error()
        {
            int i;
            int NumOfKids = this.Children.Count;

            if (this.Have_Error == true)
            {
                return true;
            }

            if (this.NeededChildren > NumOfKids)
            {
                return true;
            }

            for (i = 0; i < NumOfKids; i++)
            {
                if (this.Children[i].Get_Error() == true)
                {
                    return true;
                }
            }

            return false;
        }
    }


    class CAN_Engine_Raw_Value : CAN_Engine_Base_Object
    {
        public int Value;

        /// <summary>
        /// A null string gives 0 without error. A non-numeric or out-of-range string is caught,
        /// stored as 0 and flags the node, so the tree still builds but reports an error.
        /// </summary>
        public CAN_Engine_Raw_Value(string MyValue)
            : base(0)
        {
            try
            {
                this.Value = Convert.ToInt32(MyValue);
            }
            catch (Exception)
            {
                this.Value = 0;
                this.Have_Error = true;
            }
        }

        public override string Get_Display_Text()
        {
            return this.Value.ToString();
        }
        public override string Get_Binary_Data()
        {
            string MyResult = "";
            // Widening to long before Math.Abs avoids the overflow Abs(int.MinValue) would throw;
            // its magnitude 2147483648 still fits in uint.
            uint Magnitude = (uint)Math.Abs((long)this.Value);
            // Width follows the magnitude: 200 needs 1 byte, 300 needs 2, and 70000 needs 4.
            int Total_Bytes = (Magnitude > 0xFFFF) ? 4 : ((Magnitude > 0xFF) ? 2 : 1);
            // Total_Bytes/2 gives 0, 1 or 2, so codes span 15 to 20. For example, 5 gives 15, and
            // -300 gives 18+1=19.
            MyResult += Convert.ToChar(((this.Value < 0) ? 18 : 15) + (Total_Bytes / 2));   // Code for unsigned / signed byte, word or dword value
            // Bytes are written high first, so 300 (0x012C) becomes chars 1 and 44 after its type
            // code. Only the magnitude is written; the sign lives in the type code.
            for (int i = Total_Bytes - 1; i >= 0; i--)
            {
                MyResult += Convert.ToChar((Magnitude >> (8 * i)) & 255);
            }
            return MyResult;
        }
    }

    class CAN_Engine_CAN_Parameter : CAN_Engine_Base_Object
    {
        /// <summary>
        /// Only the low 16 bits reach the encoding, as two bytes.
        /// </summary>
        public int ParameterID;
        public string ParameterDisplayText;
        public CAN_Engine_CAN_Parameter(int ParamID, string ParamDesc)
            : base(0)
        {
            this.ParameterID = ParamID;
            this.ParameterDisplayText = ParamDesc;
        }
        public override string Get_Display_Text()
        {
            return ("[" + this.ParameterDisplayText + "]");
        }
        public override string Get_Binary_Data()
        {
            string MyResult = "";
            try
            {
                // Fixed three-char form: code 21, high byte, low byte; ID 0x1234 gives 21, 0x12,
                // 0x34. The masks keep each value in 0–255, so Convert.ToChar accepts it even for
                // negative IDs.
                MyResult += Convert.ToChar(21);   // Code for CAN variable
                MyResult += Convert.ToChar((this.ParameterID >> 8) & 255);
                MyResult += Convert.ToChar(this.ParameterID & 255);
            }
            catch (Exception)
            {
                this.Have_Error = true;
            }
            return MyResult;
        }
    }

    /// <summary>
    /// Unary node: needs exactly one useful child; only Children[0] is rendered and any further
    /// children are ignored.
    /// </summary>
    class CanEngine_Function : CAN_Engine_Base_Object
    {
        private string FunctionText;
        private byte BinaryOp;

        public CanEngine_Function(string FunctionName, byte BinaryOperation)
            : base(1)
        {
            this.FunctionText = FunctionName;
            this.BinaryOp = BinaryOperation;
        }
        public override string Get_Display_Text()
        {
            string MyResult = "";
            if (!Check_If_Have_Error())
            {
                MyResult = Children[0].Get_Display_Text();
                // Operator text already starts with '(', so it is not wrapped again: Sum over a
                // plus gives "$Sum(a + b)", while over the raw value 5 it gives "$Sum(5)".
                if (MyResult.Length == 0 || MyResult[0] != '(')
                {
                    MyResult = "(" + MyResult + ")";
                }
                MyResult = "$" + FunctionText + MyResult;
            }
            return MyResult;
        }
        public override string Get_Binary_Data()
        {
            string MyResult = "";
            if (!Check_If_Have_Error())
            {
                // Opcode char followed directly by the child's encoding; no operand count is
                // written because a function always takes one.
                MyResult = "" + Convert.ToChar(BinaryOp) + Children[0].Get_Binary_Data();
            }
            return MyResult;

        }
        /// <summary>
        /// Unlike Get_Error, this sets Have_Error when the child is missing, so the failure
        /// persists and later Get_Error calls on ancestors return true.
        /// </summary>
        private bool Check_If_Have_Error()
        {
            if (this.Have_Error == true)
            {
                return true;
            }
            if (this.Get_Total_Children() < 1)
            {
                this.Have_Error = true;
                return true;
            }
            if (Children[0] == null)
            {
                this.Have_Error = true;
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Multi-operand node: needs at least two children and chains the same operator between all of
    /// them.
    /// </summary>
    class CanEngine_Operator : CAN_Engine_Base_Object
    {
        private string Operation;
        private byte BinaryOp;

        public CanEngine_Operator(string OperationText,byte BinaryOperation)
            : base(2)
        {
            this.Operation = OperationText;
            this.BinaryOp = BinaryOperation;
        }

        public override string Get_Display_Text()
        {
            string MyResult = "";
            if (!Check_If_Have_Error())
            {
                int i, NumOfKids;
                string MySpace;
                NumOfKids = Get_Total_Children();
                // Three children under plus render as "(a + b + c)"; the outer parentheses let
                // functions skip their own wrapping.
                MyResult = "(" + Children[0].Get_Display_Text();
                for (i = 1; i < NumOfKids; i++)
                {
                    MySpace = " ";
                    MyResult += MySpace + Operation + MySpace + Children[i].Get_Display_Text();
                }
                MyResult += ")";
            }
            return MyResult;
        }

        public override string Get_Binary_Data()
        {
            string MyResult = "";
            if (!Check_If_Have_Error())
            {
                int i, NumOfKids;
                
                NumOfKids = Get_Total_Children();

                MyResult += Convert.ToChar(BinaryOp);
                // Operand count as one char, so a reader knows how many child encodings follow;
                // plus over 2 and 3 gives chars 1, 2, then each child's bytes.
                MyResult += Convert.ToChar(NumOfKids);
                
                for (i = 0; i < NumOfKids; i++)
                {
                    MyResult += Children[i].Get_Binary_Data(); 
                }
            }
            return MyResult;
        }

        /// <summary>
        /// As with functions, a shortfall is written into Have_Error, not just returned.
        /// </summary>
        private bool Check_If_Have_Error()
        {
            if (this.Have_Error == true)
            {
                return true;
            }
            if (this.Get_Total_Children() < 2)
            {
                this.Have_Error = true;
                return true;
            }
            if (Children[0] == null || Children[0] == null)
            {
                this.Have_Error = true;
                return true;
            }
            return false;
        }
    }

    class CanEngine_Fn_Time : CanEngine_Function
    {
        /// <summary>
        /// Function subclasses only fix the display name and opcode, 22 to 24; rendering comes from
        /// CanEngine_Function.
        /// </summary>
        public CanEngine_Fn_Time() : base("TimeOf", 22) { }
    }

    class CanEngine_Fn_Count : CanEngine_Function
    {
        public CanEngine_Fn_Count() : base("Count", 23) { }
    }

    class CanEngine_Fn_Sum : CanEngine_Function
    {
        public CanEngine_Fn_Sum() : base("Sum", 24) { }
    }


    class CanEngine_Op_Plus : CanEngine_Operator
    {
        /// <summary>
        /// Operator subclasses fix symbol and opcode, 1 to 14; opcodes stay below the raw-value and
        /// parameter codes 15 to 21.
        /// </summary>
        public CanEngine_Op_Plus() : base("+",1) { }
    }

    class CanEngine_Op_Minus : CanEngine_Operator
    {
        public CanEngine_Op_Minus() : base("-",2) { }
    }

    class CanEngine_Op_Multiply: CanEngine_Operator
    {
        public CanEngine_Op_Multiply() : base("*",3) { }
    }

    class CanEngine_Op_Divide : CanEngine_Operator
    {
        public CanEngine_Op_Divide() : base("/",4) { }
    }

    class CanEngine_Op_Equal : CanEngine_Operator
    {
        public CanEngine_Op_Equal() : base("=",5) { }
    }

    class CanEngine_Op_Not_Equal : CanEngine_Operator
    {
        public CanEngine_Op_Not_Equal() : base("!=",6) { }
    }

    class CanEngine_Op_Greater : CanEngine_Operator
    {
        public CanEngine_Op_Greater() : base(">",7) { }
    }
    class CanEngine_Op_Greater_Equall : CanEngine_Operator
    {
        public CanEngine_Op_Greater_Equall() : base(">=",8) { }
    }
    class CanEngine_Op_Less : CanEngine_Operator
    {
        public CanEngine_Op_Less() : base("<",9) { }
    }
    class CanEngine_Op_Less_Equall : CanEngine_Operator
    {
        public CanEngine_Op_Less_Equall() : base("<=",10) { }
    }
    class CanEngine_Op_Or : CanEngine_Operator
    {
        public CanEngine_Op_Or() : base("or",12) { }
    }
    class CanEngine_Op_And : CanEngine_Operator
    {
        public CanEngine_Op_And() : base("and",13) { }
    }
    class CanEngine_Op_Mod : CanEngine_Operator
    {
        public CanEngine_Op_Mod() : base("mod",14) { }
        /// <summary>
        /// Keeps mod binary: children after the second are dropped silently, and a null child is
        /// ignored without setting the error flag, unlike the base Add_Child.
        /// </summary>
        public override void Add_Child(CAN_Engine_Base_Object Child)
        {
            if (Child != null)
            {
                if (this.Children.Count < 2)
                {
                    this.Children.Add(Child);
                }
            }
        }
    }

    class CanEngine_Op_Diff : CanEngine_Operator
    {
        public CanEngine_Op_Diff() : base("--",11) { }
        /// <summary>
        /// Same two-operand cap as mod: extra children are discarded, and null is skipped without
        /// marking an error.
        /// </summary>
        public override void Add_Child(CAN_Engine_Base_Object Child)
        {
            if (Child != null)
            {
                if (this.Children.Count < 2)
                {
                    this.Children.Add(Child);
                }
            }
        }

    }
}
