/*
 * Backs the instruments grid. It shows the manager's device collection, runs a connection check
 * across all devices with the check command disabled during the check, and writes a name edited in
 * a grid cell back to the data context. The instance registers itself with the app state tracker
 * when it is built.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments
{
    public class InstrumentsViewModel : ViewModelBase
    {
        private readonly IDataContext _dataContext;
        private readonly IInstrumentManager _manager;

        private ObservableCollection<IInstrumentViewModel> _instrumentViewModels;

        public ObservableCollection<IInstrumentViewModel> InstrumentViewModels
        {
            get => _instrumentViewModels;
            set
            {
                if (Equals(InstrumentViewModels, value))
                {
                    return;
                }

                _instrumentViewModels = value;
                RaisePropertyChanged(nameof(InstrumentViewModels));
            }
        }

        public AsyncRelayCommand<object> CheckCommand { get; }

        public DelegateCommand LocationsGridViewLoadedCommand { get; }

        public DelegateCommand LocationsGridViewUnloadedCommand { get; }

        public AsyncRelayCommand<GridViewCellEditEndedEventArgs> EditEndedCommand { get; }

        private bool _hasSelectedItems;

        public bool HasSelectedItems
        {
            get => _hasSelectedItems;
            set
            {
                if (_hasSelectedItems == value)
                {
                    return;
                }

                _hasSelectedItems = value;
                RaisePropertyChanged(nameof(HasSelectedItems));
            }
        }

        private bool _isCanCheckAllInstrumentsStatus = true;

        public bool IsCanCheckAllInstrumentsStatus
        {
            get => _isCanCheckAllInstrumentsStatus;
            set
            {
                if (_isCanCheckAllInstrumentsStatus == value)
                {
                    return;
                }

                _isCanCheckAllInstrumentsStatus = value;
                RaisePropertyChanged(nameof(IsCanCheckAllInstrumentsStatus));
            }
        }

        private bool _isShowDisabledInstruments;
        public bool IsShowDisabledInstruments
        {
            get => _isShowDisabledInstruments;
            set
            {
                if (_isShowDisabledInstruments == value)
                {
                    return;
                }

                _isShowDisabledInstruments = value;
                RaisePropertyChanged(nameof(IsShowDisabledInstruments));
            }
        }

        public InstrumentsViewModel(
            IDataContext datacontext,
            IAppState appState,
            IInstrumentManager manager)
        {
            _dataContext = datacontext;
            _manager = manager;
            // The same collection instance the manager owns, so devices the manager adds or
            // removes appear in the grid.
            InstrumentViewModels = _manager.Devices;

            // The predicate reads IsCanCheckAllInstrumentsStatus, which CheckDevices toggles
            // around the check.
            CheckCommand = new(_ => CheckDevices(), CanCheckInstruments);
            LocationsGridViewLoadedCommand = new DelegateCommand(_ => InstrumentsGridViewLoaded());
            LocationsGridViewUnloadedCommand = new DelegateCommand(_ => InstrumentsGridViewUnloaded());
            EditEndedCommand = new AsyncRelayCommand<GridViewCellEditEndedEventArgs>(CellEditEnded);

            appState.Track(this);
        }

        public async Task CheckDevices()
        {
            // The flag must change before NotifyCanExecuteChanged, because the predicate reads it;
            // the button is greyed out while the manager checks devices.
            IsCanCheckAllInstrumentsStatus = false;
            CheckCommand.NotifyCanExecuteChanged();
            await _manager.CheckConnectedDevice();
            // Re-enables checking once the manager call has completed.
            IsCanCheckAllInstrumentsStatus = true;
            CheckCommand.NotifyCanExecuteChanged();
        }

        private async Task CellEditEnded(GridViewCellEditEndedEventArgs e)
        {
            // The edited row's data context is the instrument view model whose HardwareId
            // identifies the stored entity.
            var instrument = e.Cell.DataContext as ExtendedInstrumentViewModel;
            var current = _dataContext.Instruments.First(i => i.HardwareId == instrument.HardwareId);
            // Only Name is copied to the stored instrument before the data context is saved.
            current.Name = instrument.Name;
            await _dataContext.SaveChangesAsync();
        }

        private void InstrumentsGridViewLoaded()
        { }

        private void InstrumentsGridViewUnloaded()
        { }

        /// <summary>
        /// The command parameter is ignored; availability depends only on the flag.
        /// </summary>
        private bool CanCheckInstruments(object obj) => IsCanCheckAllInstrumentsStatus;
    }
}
