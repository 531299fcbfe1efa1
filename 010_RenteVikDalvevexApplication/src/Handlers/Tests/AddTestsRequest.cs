/*
 * Handles a MediatR request that inserts a new Test. It returns a validation failure when a test
 * with the same Id is already stored. Otherwise it clears the test's report collections, adds and
 * saves the test, and returns a success response carrying Unit.
 */
using System;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace RenteVik.Dalvevex.Application.Handlers.Tests;

public record AddTestsRequest(Test Test) : IRequest<ValidationResponse<Unit>>;

public class AddTestsHandler : IRequestHandler<AddTestsRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public AddTestsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(AddTestsRequest request, CancellationToken cancellationToken)
    {
        var test = request.Test;
        // The lookup is by Id only. A match yields a single failure with an empty property name
        // instead of an exception.
        var existingTest = await _context.Tests.Where(t => t.Id == test.Id).FirstOrDefaultAsync(cancellationToken);
        if (existingTest != null)
        {
            return new ValidationResponse<Unit>(new[]
            {
                new FluentValidation.Results.ValidationFailure("", "Test already exists")
            });
        }

        // Replacing the three collections with empty lists means no reports attached to the
        // incoming test through them are added with it.
        test.TestReports1 = new List<TestReport>();
        test.TestReports2 = new List<TestReport>();
        test.TestReports3 = new List<TestReport>();

        await _context.Tests.AddAsync(test, cancellationToken);

        // Save it
        await _context.SaveChangesAsync(cancellationToken);
        _context.Dispose();

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
