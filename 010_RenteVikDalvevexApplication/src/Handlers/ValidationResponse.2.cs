/*
 * Wraps a handler result as either a payload or a set of FluentValidation failures, with a
 * non-generic variant that carries MediatR's Unit for results without data.
 */
using FluentValidation.Results;

using MediatR;

namespace RenteVik.Dalvevex.Application.Handlers;

public record ValidationResponse<T> : IValidationResponse<T>
{
    public static IValidationResponse<T> Valid(T data) => new ValidationResponse<T>(data);

    public ValidationResponse(T data)
    {
        Data = data;
    }

    public ValidationResponse(IEnumerable<ValidationFailure> failures)
    {
        Failures = failures;
    }

    public T Data { get; }
    public IEnumerable<ValidationFailure> Failures { get; }
    /// <summary>
    /// Null Failures, as left by the data constructors, counts as no failures, so a valid response
    /// reports false.
    /// </summary>
    public bool HasFailures => Failures?.Any() == true;
}

public record ValidationResponse : ValidationResponse<Unit>, IValidationResponse
{
    /// <summary>
    /// Builds a new instance on every read.
    /// </summary>
    public static IValidationResponse Valid => new ValidationResponse();

    public ValidationResponse() : base(new()) { }
    public ValidationResponse(Unit data) : base(data) { }
    public ValidationResponse(IEnumerable<ValidationFailure> failures) : base(failures) { }
}
