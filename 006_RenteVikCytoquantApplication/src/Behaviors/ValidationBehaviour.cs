using FluentValidation;
using FluentValidation.Results;
using RenteVik.Cytoquant.Application.Handlers;

namespace RenteVik.Cytoquant.Application.Behaviors;

/// <summary>
/// Runs a request's validators, one after another, before its handler. When any fails, the handler
/// is skipped: a request answered with a ValidationResponse gets the failures in it, any other
/// request throws a ValidationException.
/// </summary>
public class ValidationBehaviour<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse>
    where TRequest : notnull
{
    private readonly IEnumerable<IValidator<TRequest>> _validators;

    public ValidationBehaviour(IEnumerable<IValidator<TRequest>> validators)
    {
        _validators = validators;
    }

    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken cancellationToken)
    {
        var failures = new List<ValidationFailure>();

        foreach (var validator in _validators)
        {
            var result = await validator.ValidateAsync(new ValidationContext<TRequest>(request), cancellationToken);
            failures.AddRange(result.Errors);
        }

        if (failures.Count == 0)
        {
            return await next();
        }

        if (typeof(IValidationResponse).IsAssignableFrom(typeof(TResponse)))
        {
            return (TResponse)Activator.CreateInstance(typeof(TResponse), failures)!;
        }

        throw new ValidationException(failures);
    }
}
