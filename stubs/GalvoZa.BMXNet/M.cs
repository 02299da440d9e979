// Stand-in for GalvoZa.BMXNet's M helper: the M language's $PIECE function.
namespace GalvoZa.BMXNet
{
    public static class M
    {
        /// <summary>Returns the 1-based piece of s between delimiters, "" when there is none.</summary>
        public static string Piece(string s, string delimiter, int piece)
        {
            if (s == null || piece < 1)
            {
                return "";
            }
            string[] parts = s.Split(new string[] { delimiter }, System.StringSplitOptions.None);
            return piece <= parts.Length ? parts[piece - 1] : "";
        }
    }
}
