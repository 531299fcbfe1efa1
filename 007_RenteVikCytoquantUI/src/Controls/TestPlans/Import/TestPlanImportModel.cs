/*
 * Holds a plan's name, its locations as text, and modification time.
 */
using System;

namespace RenteVik.Cytoquant.UI.Controls.TestPlans.Import;

public class TestPlanImportModel
{
    public string? Name { get; set; }
    public string? Locations { get; set; }
    public DateTime ModifiedOn { get; set; }
}
