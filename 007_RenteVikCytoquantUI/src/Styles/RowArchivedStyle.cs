/*
 * Chooses a row style for items controls: a measurement result row gets ArchivedStyle when it is
 * archived, an instrument row gets it when the instrument is disabled, and both otherwise get
 * NotArchivedStyle.
 */
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Styles
{
    public class RowArchivedStyle : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            switch (item)
            {
                case MeasurementResultViewModel measurementResultViewModel:
                    return measurementResultViewModel.IsArchived ? ArchivedStyle : NotArchivedStyle;

                case IInstrumentViewModel instrumentViewModel:
                    return instrumentViewModel.IsDisabled ? ArchivedStyle : NotArchivedStyle;
            }

            // Any other item type gets no selected style.
            return null;
        }

        public Style ArchivedStyle { get; set; }
        public Style NotArchivedStyle { get; set; }

        public RowArchivedStyle()
        {
        }
    }
}
