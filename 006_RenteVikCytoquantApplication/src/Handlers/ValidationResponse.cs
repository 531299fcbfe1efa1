/*
 * Holds either a result or validation failures; each constructor sets only one and leaves the
 * other null.
 */
using FluentValidation.Results;

namespace RenteVik.Cytoquant.Application.Handlers;

public record ValidationResponse<T> : IValidationResponse<T>
{
    public ValidationResponse(T? data)
    {
        Data = data;
    }

    public ValidationResponse(IEnumerable<ValidationFailure>? failures)
    {
        Failures = failures;
    }

    public T? Data { get; }

    public IEnumerable<ValidationFailure>? Failures { get; }

    /// <summary>
    /// Null and empty failure lists both mean success, so a response built from data never reports
    /// failures.
    /// </summary>
    public bool HasFailures => Failures != null && Failures.Any();

    public static IValidationResponse<T> Valid(T? data) => new ValidationResponse<T>(data);
}
