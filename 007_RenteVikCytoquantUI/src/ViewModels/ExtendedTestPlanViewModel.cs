/*
 * Builds a test-plan view model from a domain Plan by copying its id, name and modification time,
 * keeping its locations sorted by Order and joining them into one display string.
 * ShowAllLocationsCommand gives the sorted list to the locations popup and asks MediatR to show
 * it.
 */
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Handlers;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Shared.Core.Helpers;
using FluentValidation;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using System;

namespace RenteVik.Cytoquant.UI.ViewModels
{
    public class ExtendedTestPlanViewModel : TestPlanViewModel
    {
        private readonly ILocationsPopupView _locationsPopupView;
        private readonly IMediator _mediator;

        public AsyncRelayCommand ShowAllLocationsCommand { get; }

        public ExtendedTestPlanViewModel(Plan plan, ILocationsPopupView locationsPopupView, IMediator mediator, IValidator<TestPlanViewModel> validator) : base(validator)
        {
            _locationsPopupView = locationsPopupView;
            _mediator = mediator;

            Id = plan.Id;
            Name = plan.Name;
            ModifiedOn = plan.ModifiedOn;
            TestPoints = GetOrderedLocations(plan.PlanLocations);
            Locations = CreateLocations(plan.PlanLocations);

            ShowAllLocationsCommand = new AsyncRelayCommand(ShowAllLocations);
        }

        private static ICollection<Location> GetOrderedLocations(ICollection<PlanLocation> planLocations)
        {
            return planLocations.OrderBy(p => p.Order).Select(p => p.Location).ToList();
        }

        private string CreateLocations(ICollection<PlanLocation> planLocations)
        {
            // Both TestPoints and this text sort by Order, so they match; for B in node N2 with
            // Order 1 and A in node N1 with Order 2 the text is "B [N2], A [N1]", and no locations
            // give an empty string.
            var locations = planLocations.OrderBy(p => p.Order)
                .Select(p => p.Location.Name + " [" + p.Location.LocationNode.Name + "]")
                .ToArray();
            return string.Join(", ", locations);
        }

        private async Task ShowAllLocations()
        {
            // The popup gets its locations before the request is sent, and the ?? "" keeps
            // string.Format from receiving a null format when the title resource is missing.
            _locationsPopupView.SetLocations(TestPoints);
            await _mediator.Send(new DetailsRequest(_locationsPopupView, string.Format(Localize.GetValue("LocationsPopup_Title") ?? "", Name), true));
        }
    }
}
