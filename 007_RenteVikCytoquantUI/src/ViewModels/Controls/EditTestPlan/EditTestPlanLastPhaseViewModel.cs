/*
 * Drives the final step of editing a test plan, working on the plan held by the shared
 * ISelectedTestPlan. The constructor clears old validation errors and starts change tracking on
 * that plan. Save sends a SaveTestPlanRequest and sends a TestPlansCommand only when the save
 * reports no failures. Cancel clears errors and sends a GoBackRequest. IsDataSaved answers from
 * the plan's change tracking.
 */
using FluentValidation;
using MediatR;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Events;
using RenteVik.Cytoquant.UI.Helpers.TestPlans;
using RenteVik.DataManager.Shared.Interfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan
{
    public class EditTestPlanLastPhaseViewModel : ErrorNotifyingBase<EditTestPlanLastPhaseViewModel>, IEditTestPlanLastPhaseViewModel, ITransientDependency, IDataSavableModel
    {
        private readonly IMediator _mediator;
        private TestPlanViewModel _testPlan;

        public AsyncRelayCommand SaveCommand { get; }

        public AsyncRelayCommand CancelCommand { get; }

        public TestPlanViewModel TestPlan
        {
            get { return _testPlan; }
            private set
            {
                if (Equals(_testPlan, value))
                {
                    return;
                }
                _testPlan = value;
                OnPropertyChanged(nameof(TestPlan));
            }
        }

        public bool IsEditing { get; }

        public EditTestPlanLastPhaseViewModel(IMediator mediator, ISelectedTestPlan selectedTestPlan)
            : base(null)
        {
            _mediator = mediator;
            TestPlan = selectedTestPlan.TestPlan;
            TestPlan.ClearErrors();
            // IsDataSaved reads IsPropertyChanged, so monitoring has to start here, before any
            // edit made in this view.
            TestPlan.StartMonitoringChanges();
            // A plan with no Id is treated as new, so IsEditing is true only for a plan that
            // already has an Id.
            IsEditing = TestPlan.Id != null;

            // Commands
            CancelCommand = new AsyncRelayCommand(Cancel);
            SaveCommand = new AsyncRelayCommand(Save);
        }

        private async Task Save()
        {
            var result = await _mediator.Send(new SaveTestPlanRequest(TestPlan));
            // On failure nothing else is sent, so the view stays open with the plan unchanged and
            // its errors in place for correction.
            if (result.HasFailures)
            {
                return;
            }
            await _mediator.Send(new TestPlansCommand());
        }

        private async Task Cancel()
        {
            // Errors are cleared on the shared plan so they are not carried into the next view
            // that shows it.
            TestPlan.ClearErrors();
            await _mediator.Send(new GoBackRequest());
        }

        public bool IsDataSaved()
        {
            // True when the plan reports no property change since StartMonitoringChanges was
            // called in the constructor.
            return !TestPlan.IsPropertyChanged();
        }
    }
}
