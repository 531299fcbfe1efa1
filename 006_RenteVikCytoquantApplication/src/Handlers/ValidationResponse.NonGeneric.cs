/*
 * A non-generic validation response whose payload is always Unit, for requests that return no
 * data. Its constructors pass either Unit or validation failures to the generic base. It overrides
 * ToString so the printed name is ValidationResponse.
 */
using FluentValidation.Results;

namespace RenteVik.Cytoquant.Application.Handlers;

public record ValidationResponse : ValidationResponse<MediatR.Unit>
{
    /// <summary>
    /// Each read builds a new instance carrying Unit and no failures.
    /// </summary>
    public static IValidationResponse Valid => new ValidationResponse();
    
    public ValidationResponse()
        : base(MediatR.Unit.Value)
    {
    }

    public ValidationResponse(MediatR.Unit data)
        : base(data)
    {
    }

    public ValidationResponse(IEnumerable<ValidationFailure> failures)
        : base(failures)
    {
    }

    /// <summary>
    /// Yields the shape "ValidationResponse { members }", with the base members filled in by
    /// PrintMembers.
    /// </summary>
    public override string ToString()
    {
        var stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append("ValidationResponse");
        stringBuilder.Append(" { ");
        if (PrintMembers(stringBuilder))
        {
            stringBuilder.Append(' ');
        }

        stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    protected override bool PrintMembers(System.Text.StringBuilder builder)
    {
        return base.PrintMembers(builder);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// True on the same reference, otherwise the base record comparison decides.
    /// </summary>
    public virtual bool Equals(ValidationResponse? other)
    {
        return (object)this == other || base.Equals(other);
    }

    /// <summary>
    /// Copy constructor, used by the record's with-expressions.
    /// </summary>
    protected ValidationResponse(ValidationResponse original) : base(original)
    {
    }
}
