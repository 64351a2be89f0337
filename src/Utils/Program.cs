namespace VELNOLIA.Utils
{
    /// <summary>
    /// Utils.Program.UserID (PositionSearchUC's save-as-personal-search) is the program's own
    /// current user: this reads VELNOLIA.Program.UserID.
    /// </summary>
    internal static class Program
    {
        public static string UserID
        {
            get { return global::VELNOLIA.Program.UserID; }
        }
    }
}
