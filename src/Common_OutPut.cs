namespace Sto_Counting
{
    /// <summary>
    /// Result of an error handler: whether the work may go on, and the message to show.
    /// </summary>
    public class Common_OutPut
    {
        public bool is_continue;
        public string msg;
    }
}
