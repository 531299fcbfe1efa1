/*
 * Rejects a location whose name and level-1 node name together match another stored location. Both
 * rules call one shared check and report error code 2001; the second uses a blank message. The
 * first call queries the database and caches the answer in fields, which are never reset, so every
 * later call on this instance returns that first answer.
 */
namespace RenteVik.Cytoquant.Application.Validators;

using FluentValidation;
using Interfaces;
using Microsoft.EntityFrameworkCore;
using Models.Locations;
using System.Linq;
using Properties;
using RenteVik.DataManager.Shared.Interfaces;

public class LocationNotRepeatedValidator : AbstractValidator<ILocationViewModel>, ILocationNotRepeatedValidator,
    ITransientDependency
{
    private bool _duplicateChecked;
    private bool _duplicateResult;

    public LocationNotRepeatedValidator(IDataContext context)
    {
        RuleFor(loc => loc.Name)
            .Cascade(CascadeMode.Stop)
            .Must((loc, s) => CheckDuplicate(context, loc))
            .WithMessage(Resources.Error_Location_Name_Duplicate)
            .WithErrorCode("2001");

        RuleFor(loc => loc.LocationNodeLevel1Name)
            .Cascade(CascadeMode.Stop)
            .Must((loc, s) => CheckDuplicate(context, loc))
            .WithMessage(" ")
            .WithErrorCode("2001");
    }

    private bool CheckDuplicate(IDataContext context, ILocationViewModel loc)
    {
        if (!_duplicateChecked)
        {
            // For example, if stored location Id 5 is named "Bench" under node "Lab A", then
            // validating Id 7 as "Bench" under "Lab A" gives false. Editing Id 5 itself passes,
            // because it is excluded.
            _duplicateResult = !context.Locations
                .Include(l => l.LocationNode)
                .AsNoTracking()
                .Any(u => u.Id != loc.Id
                          && u.Name == loc.Name && u.LocationNode.Name == loc.LocationNodeLevel1Name);

            _duplicateChecked = true;
        }

        return _duplicateResult;
    }
}
