// Stand-in for the string decoder that SearchSetListUC.cs and SearchSetListUC.Designer.cs call.
// Those calls hide the program's strings (control names, captions, SQL text), which are not in
// the tree and are not to be decoded. This stand-in decodes nothing: it returns its number as text.
namespace VELNOLIA
{
    internal static class Function_SetInfoMessageCom_YD
    {
        public static string ReValueW(int n)
        {
            return n.ToString();
        }
    }
}
