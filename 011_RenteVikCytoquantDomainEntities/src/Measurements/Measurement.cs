/*
 * Measurement record holding a cell count and a particle count, each with its counted area, lower
 * and upper limits and result, plus sample type, size, unit, rank, operator, comment and error
 * data. Location, test point, plan and instrument are kept as plain strings, not as references to
 * the Plans entities. UpdateMeasurement copies one record's data onto another.
 */
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Domain.Entities;
using System;

namespace RenteVik.Cytoquant.Domain.Entities.Measurements;

public class Measurement : IdBase
{

  public string Location { get; set; }

  public string TestPoint { get; set; }

  public string Plan { get; set; }

  public DateTime MeasuredOn { get; set; }

  public string InstrumentName { get; set; }

  public string InstrumentId { get; set; }

  public double? CellCount { get; set; }

  public double? CellCountArea { get; set; }

  public double? LowerCellThreshold { get; set; }

  public double? UpperCellThreshold { get; set; }

  public ResultOption? CellResult { get; set; }

  public double? ParticleCount { get; set; }

  public double? ParticleCountArea { get; set; }

  public double? LowerParticleThreshold { get; set; }

  public double? UpperParticleThreshold { get; set; }

  public ResultOption? ParticleResult { get; set; }

  public string SampleType { get; set; }

  public double? SampleSize { get; set; }

  public SampleUnit? Unit { get; set; }

  public string Rank { get; set; }

  public string Comment { get; set; }

  public string Operator { get; set; }

  public string InstrumentGeneratedId { get; set; }

  /// <summary>
  /// Each entry is one error kind; the list may be null when none was set.
  /// </summary>
  public List<MeasurementError> Errors { get; set; }

  /// <summary>
  /// Nested string lists of error parameters.
  /// </summary>
  public List<List<string>> ErrorParameters { get; set; }

  public bool IsArchived { get; set; }

  public bool IsImported { get; set; }

  /// <summary>
  /// Overwrites all 27 properties declared on this class with the values from measurement. Members
  /// inherited from IdBase are not assigned, so the target keeps them. Errors and ErrorParameters
  /// are assigned by reference, so both objects share the same list instances afterwards. A null
  /// argument throws NullReferenceException on the first assignment.
  /// </summary>
  public void UpdateMeasurement(Measurement measurement)
  {
    this.InstrumentName = measurement.InstrumentName;
    this.Comment = measurement.Comment;
    this.InstrumentId = measurement.InstrumentId;
    this.IsArchived = measurement.IsArchived;
    this.Location = measurement.Location;
    this.LowerCellThreshold = measurement.LowerCellThreshold;
    this.UpperCellThreshold = measurement.UpperCellThreshold;
    this.UpperParticleThreshold = measurement.UpperParticleThreshold;
    this.LowerParticleThreshold = measurement.LowerParticleThreshold;
    this.SampleSize = measurement.SampleSize;
    this.SampleType = measurement.SampleType;
    this.Unit = measurement.Unit;
    this.Plan = measurement.Plan;
    this.TestPoint = measurement.TestPoint;
    this.Rank = measurement.Rank;
    this.CellResult = measurement.CellResult;
    this.ParticleResult = measurement.ParticleResult;
    this.CellCount = measurement.CellCount;
    this.ParticleCount = measurement.ParticleCount;
    this.CellCountArea = measurement.CellCountArea;
    this.ParticleCountArea = measurement.ParticleCountArea;
    this.Operator = measurement.Operator;
    this.ErrorParameters = measurement.ErrorParameters;
    this.Errors = measurement.Errors;
    this.MeasuredOn = measurement.MeasuredOn;
    this.InstrumentGeneratedId = measurement.InstrumentGeneratedId;
    this.IsImported = measurement.IsImported;
  }
}
