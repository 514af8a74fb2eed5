using System.Windows.Forms;

namespace RULES
{
    //Reads the rules grid rows, as PARAMETERS.PARAMETERS reads the parameters grid
    class RULES
    {
        public Rule_Struct Rule_From_Grid;

        public Rule_Struct Get_Rule_From_Row(DataGridViewRow Row)
        {
            return new Rule_Struct().Get_Rule_From_Row(Row);
        }
    }
}
