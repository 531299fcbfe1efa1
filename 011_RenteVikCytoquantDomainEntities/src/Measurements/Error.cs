/*
 * Builds Error objects from an array of error kinds and a parallel list of parameter arrays,
 * pairing them by index and wrapping each parameter string with its position.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Measurements;

using System.Collections.Generic;

public class Error
{

  public MeasurementError ErrorType { get; set; }

  public Parameter[] ErrorParameters { get; set; }

  /// <summary>
  /// Returns an empty list when errors is null. When errorParameters is null or shorter than
  /// errors, the unmatched errors get no parameters: for example, 3 errors with 2 parameter arrays
  /// leave the third Error with null ErrorParameters.
  /// </summary>
  public static List<Error> GetErrors(MeasurementError[] errors, IReadOnlyList<string[]> errorParameters)
  {
    if (errors == null)
    {
      return new List<Error>();
    }

    return errors
      .Select((item, index) => GetError(item, errorParameters?.Count > index ? errorParameters[index] : null))
      .ToList();
  }

  /// <summary>
  /// ErrorParameters stays null, not an empty array, when no strings are passed.
  /// </summary>
  public static Error GetError(MeasurementError measurementError, string[] errorParameters)
  {
    var error = new Error { ErrorType = measurementError, ErrorParameters = null };

    if (errorParameters == null)
    {
      return error;
    }

    error.ErrorParameters = errorParameters
      .Select((item, index) => new Parameter { Value = item, Index = index }).ToArray();

    return error;
  }
}
