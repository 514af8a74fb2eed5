using System;
using System.Collections.Generic;
using PARAMETERS;
using RULES;
using HISTOGRAM_PARAMETER;
using PERIODIC_COMMAND_TO_SEND;
using GLOBAL_PARAMETERS;
using GLOBAL_STRUCTS;

namespace IniFile
{
    class APPLICATION_SETTINGS
    {
        public int Load_Application_Settings(ref List<Parameter_Struct> Params_List, ref List<Rule_Struct> Rules_List, ref List<Histogram_Parameter_Struct> Histograms_List, ref List<Period_Cmd_Object> Periodic_Commands_List, ref Global_Params_Struct Global_Params, ref Command_To_Send_Details_Object Command_To_Send, string Path)
        {
            throw new NotImplementedException();
        }

        public void Save_Application_Settings(List<Parameter_Struct> Params_List, List<Rule_Struct> Rules_List, List<Histogram_Parameter_Struct> Histograms_List, List<Period_Cmd_Object> Periodic_Commands_List, Global_Params_Struct Global_Params, Command_To_Send_Details_Object Command_To_Send, string Path)
        {
            throw new NotImplementedException();
        }
    }
}
