/*
 * Holds the texts, visibility flags, optional single test and category list shown in a graph
 * legend. DashboardExportData copies DonutPrimaryText from it when it exports a donut.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.UI.Models;

public class GraphLegendModel
{
    public string DonutPrimaryText { get; set; }
    public string DonutSecondaryText { get; set; }
    public bool IsCategoryPercentageVisible { get; set; }
    public bool IsCategoryDetailsVisible { get; set; }
    public bool IsShowInterpretationNotice { get; set; }
    public Test? SingleTest { get; set; }
    public List<GraphLegendCategory> Categories { get; set; }
}
