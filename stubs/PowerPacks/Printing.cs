// Stand-in for the Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6 namespace (Visual
// Basic Power Packs, not served by any registry). EnqReviewForm.PendingReport.cs only names it in a
// using directive and uses none of its types, so one placeholder type makes the namespace exist.
namespace Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6
{
    internal static class PowerPacksVB6NamespacePlaceholder
    {
    }
}
