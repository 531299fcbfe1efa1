using CsvHelper.Configuration;
using RenteVik.Cytoquant.Application.Models.Operators;

namespace RenteVik.Cytoquant.UI.Core.Export.Operators
{
    /// <summary>
    /// Three columns in this order: name, PIN, modified, under the headers the operators import
    /// reads.
    /// </summary>
    public sealed class OperatorViewModelMap : ClassMap<OperatorViewModel>
    {
        public OperatorViewModelMap()
        {
            Map(m => m.Name, true).Name("Name");
            Map(m => m.Pin, true).Name("PIN");
            Map(m => m.ModifiedOn, true).Name("Modified");
        }
    }
}
