// Stand-in for the Crystal Reports shared types (CrystalDecisions.Shared): the page margins the
// report's print options keep.
namespace CrystalDecisions.Shared
{
    public struct PageMargins
    {
        public int leftMargin;
        public int rightMargin;
        public int topMargin;
        public int bottomMargin;
    }
}
