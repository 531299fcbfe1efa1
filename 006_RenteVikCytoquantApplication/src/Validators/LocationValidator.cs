/*
 * Checks a location view model: the name and the level-1 node name are required, and the cell and
 * particle thresholds are judged by the precomputed CellBorderError and ParticleBorderError values
 * rather than by comparing the numbers here. Each border error produces a message on the lower
 * field, the upper field or both, so each failing input can be marked.
 */
using FluentValidation;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Application.Properties;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Validators;

public class LocationValidator : AbstractValidator<LocationViewModel>, ILocationValidator, ITransientDependency
{
    public LocationValidator()
    {
        RuleFor(x => x.Name).NotEmpty().WithMessage(Resources.Error_Location_Name);
        
        // The Stop cascade keeps the length check from running once NotEmpty fails, so a null name
        // never reaches n.Length; a 31-character name passes NotEmpty and then fails the 30 limit.
        RuleFor(x => x.LocationNodeLevel1Name).Cascade(CascadeMode.Stop).NotEmpty().WithMessage(Resources.Error_LocationNode_Name)
            .Must(n => n.Length <= 30).WithMessage(Resources.Error_LocationNode_Length);
   
        // The property value y is ignored and only the model z's border error decides, so this
        // rule fails only when CellBorderError is LowerAboveLimit.
        RuleFor(x => x.LowerCellThreshold)
            .Must((z,y) => z.CellBorderError != BorderError.LowerAboveLimit).WithMessage(Resources.Error_Location_CellLowerAboveLimit);

        // BothAboveLimit fails here and again in the upper-field rule below, giving one message on
        // each field.
        RuleFor(x => x.LowerCellThreshold) 
            .Must((z, y) => z.CellBorderError != BorderError.BothAboveLimit).WithMessage(Resources.Error_Location_CellLowerAboveLimit);
        
        RuleFor(x => x.LowerCellThreshold) 
            .Must((z, y) => z.CellBorderError != BorderError.LowerAboveUpper).WithMessage(Resources.Error_Location_LowerAboveUpper);

        // The single-space message marks the upper field as invalid while the readable text
        // appears only once, on the lower field; the OnlyLower pair below works the same way.
        RuleFor(x => x.UpperCellThreshold)
            .Must((z, y) => z.CellBorderError != BorderError.LowerAboveUpper).WithMessage(" ");
        
        RuleFor(x => x.LowerCellThreshold)
            .Must((z, y) => z.CellBorderError != BorderError.OnlyLower).WithMessage(Resources.Error_Location_OnlyLower);
        
        RuleFor(x => x.UpperCellThreshold)
            .Must((z, y) => z.CellBorderError != BorderError.OnlyLower).WithMessage(" ");
        
        RuleFor(x => x.UpperCellThreshold) 
            .Must((z, y) => z.CellBorderError != BorderError.UpperAboveLimit).WithMessage(Resources.Error_Location_CellUpperAboveLimit);

        RuleFor(x => x.UpperCellThreshold) 
            .Must((z, y) => z.CellBorderError != BorderError.BothAboveLimit).WithMessage(Resources.Error_Location_CellUpperAboveLimit);


        //------------------ Particles ----------------------  

        RuleFor(x => x.LowerParticleThreshold)
            .Must((z, y) => z.ParticleBorderError != BorderError.LowerAboveLimit).WithMessage(Resources.Error_Location_ParticleLowerAboveLimit);

        // The particle rules mirror the cell rules but read ParticleBorderError and use the
        // particle limit messages.
        RuleFor(x => x.LowerParticleThreshold) 
            .Must((z, y) => z.ParticleBorderError != BorderError.BothAboveLimit).WithMessage(Resources.Error_Location_ParticleLowerAboveLimit);
        
        RuleFor(x => x.LowerParticleThreshold) 
            .Must((z, y) => z.ParticleBorderError != BorderError.LowerAboveUpper).WithMessage(Resources.Error_Location_LowerAboveUpper);

        RuleFor(x => x.UpperParticleThreshold)
            .Must((z, y) => z.ParticleBorderError != BorderError.LowerAboveUpper).WithMessage(" ");
        
        RuleFor(x => x.LowerParticleThreshold)
            .Must((z, y) => z.ParticleBorderError != BorderError.OnlyLower).WithMessage(Resources.Error_Location_OnlyLower);
        
        RuleFor(x => x.UpperParticleThreshold)
            .Must((z, y) => z.ParticleBorderError != BorderError.OnlyLower).WithMessage(" ");
        
        RuleFor(x => x.UpperParticleThreshold) 
            .Must((z, y) => z.ParticleBorderError != BorderError.UpperAboveLimit).WithMessage(Resources.Error_Location_ParticleUpperAboveLimit);

        RuleFor(x => x.UpperParticleThreshold) 
            .Must((z, y) => z.ParticleBorderError != BorderError.BothAboveLimit).WithMessage(Resources.Error_Location_ParticleUpperAboveLimit);
    }
}
