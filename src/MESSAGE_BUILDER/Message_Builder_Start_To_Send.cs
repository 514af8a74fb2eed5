using System;
using GLOBAL_STRUCTS;

namespace MESSAGE_BUILDER
{
    partial class Message_Builder_Class
    {
        public string Prepare_Start_To_Send_Message_Command(Command_To_Send_Details_Object Details, bool Binary, byte DeviceID, bool Zaltazo_Protocol, bool Server_Command)
        {
            throw new NotImplementedException();
        }
    }
}
