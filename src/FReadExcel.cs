using PluginInterface;

namespace Sto_Counting
{
    public class FReadExcel : FormPlugin
    {
        public string full_id = string.Empty;
        public int ImportBy;
    }
}
