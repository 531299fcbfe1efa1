/*
 * Copies threshold, enabled and visible settings from submitted tests onto stored tests with
 * matching Ids. Each stored test is fetched tracked and edited in place, and one SaveChangesAsync
 * after the loop writes them all.
 */
using FluentValidation.Results;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Tests;

public record UpdateTestsRequest(ICollection<Domain.Entities.Test> Tests) : IRequest<ValidationResponse<Unit>>;

public class UpdateTestsHandler : IRequestHandler<UpdateTestsRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public UpdateTestsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(UpdateTestsRequest request, CancellationToken cancellationToken)
    {
        foreach (var test in request.Tests)
        {
            var returnTest = await _context.Tests
                .Where(t => t.Id == test.Id)
                .FirstOrDefaultAsync(cancellationToken);

            // A missing Id returns a failure before any save, so earlier edits in the batch are
            // not written.
            if (returnTest == null)
            {
                return new ValidationResponse<Unit>([new ValidationFailure("", "Test not found")]);
            }


            // Only these fields are copied; other properties of the submitted test are ignored.
            returnTest.UpperThreshold = test.UpperThreshold;
            returnTest.LowerThreshold = test.LowerThreshold;
            returnTest.IsEnabled = test.IsEnabled;
            returnTest.IsVisible = test.IsVisible;
            returnTest.LastModified = DateTime.Now;
        }

        // An empty collection saves nothing and still succeeds.
        await _context.SaveChangesAsync(cancellationToken);
        
        _context.Dispose();
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
