// Stand-in for the string decoder that ForgetPasswd.cs and ForgetPasswd.Designer.cs call. Those
// calls hide the program's strings (control names, resource keys, font names, label texts, image
// paths), which are not in the tree and are not to be decoded. This stand-in decodes nothing: it
// returns its number as text.
namespace aQSS7fFi4R2sm6MPls
{
    internal static class rmoCFk73NInM98RqPB
    {
        public static string HBd7lfG1g(int n)
        {
            return n.ToString();
        }
    }
}
