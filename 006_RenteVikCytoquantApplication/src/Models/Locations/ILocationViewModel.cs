/*
 * Describes the editable view data for a location: its names, sample type and unit, nullable lower
 * and upper thresholds for cells and particles, and gray, green and yellow band end values for
 * each measure.
 */
using System;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Models.Locations;

public interface ILocationViewModel
{
    /// <summary>
    /// The band end values are plain doubles and cannot be null, while each threshold may be
    /// absent.
    /// </summary>
    double CellGrayEnd { get; set; }
    double CellGreenEnd { get; set; }
    double CellYellowEnd { get; set; }
    Guid? Id { get; set; }
    string LocationNodeLevel1Name { get; set; }
    double? LowerCellThreshold { get; set; }
    double? LowerParticleThreshold { get; set; }
    DateTime? ModifiedOn { get; set; }
    string Name { get; set; }
    /// <summary>
    /// NameInstructions is get-only, the one member here that callers cannot assign.
    /// </summary>
    string NameInstructions { get; }
    double ParticleGrayEnd { get; set; }
    double ParticleGreenEnd { get; set; }
    double ParticleYellowEnd { get; set; }
    string Rank { get; set; }
    SampleType Type { get; set; }
    SampleUnit? Unit { get; set; }
    double? UnitValue { get; set; }
    double? UpperCellThreshold { get; set; }
    double? UpperParticleThreshold { get; set; }

}
