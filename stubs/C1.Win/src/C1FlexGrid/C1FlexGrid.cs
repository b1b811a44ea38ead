// Stand-in for ComponentOne's C1FlexGrid control (commercial, served by no registry): the grid the screens place.
namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : C1FlexGridBase
    {
    }
}
