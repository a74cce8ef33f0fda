// Stand-in for the FarPoint.Win.Spread.CellType namespace (FarPoint Spread for Windows Forms, a
// commercial grid). PricingUpdateForm.CommercialTerms.cs only names it in a using directive and
// uses none of its types, so one placeholder type makes the namespace exist.
namespace FarPoint.Win.Spread.CellType
{
    internal static class FarPointCellTypeNamespacePlaceholder
    {
    }
}
