using FluentValidation.Results;

namespace RenteVik.Cytoquant.Application.Handlers;

/// <summary>
/// The answer of a request that is validated: the validators' failures, if any.
/// </summary>
public interface IValidationResponse
{
    bool HasFailures { get; }
    IEnumerable<ValidationFailure>? Failures { get; }
}

/// <summary>
/// A validated request's answer that carries data when the request passed.
/// </summary>
public interface IValidationResponse<out T> : IValidationResponse
{
    T? Data { get; }
}
