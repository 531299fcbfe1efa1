/*
 * Maps the three operator CSV columns by localized header text, so the file's headers must match
 * the current UI language.
 */
using CsvHelper.Configuration;

namespace RenteVik.Cytoquant.UI.Core.Import.Operators;

public sealed class OperatorViewModelImportMap : ClassMap<OperatorImportModel>
{
    public OperatorViewModelImportMap()
    {
        Map(m => m.Name, true).Name(Localize.GetValue("OperatorsViews_Name"));
        Map(m => m.Pin, true).Name(Localize.GetValue("OperatorsViews_Pin"));
        Map(m => m.ModifiedOn, true).Name(Localize.GetValue("OperatorsViews_ModifiedOn"));
    }
}
