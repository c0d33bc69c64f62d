using System.Data;
using PluginInterface;

namespace Sto_Counting
{
    public class ChooseProductBy : FormPlugin
    {
        public string full_id = string.Empty;
        public DataSet ds = new DataSet();
    }
}
