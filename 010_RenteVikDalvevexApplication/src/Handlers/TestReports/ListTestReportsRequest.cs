/*
 * Defines a MediatR request with no data, whose response is a ValidationResponse wrapping a list
 * of TestReport entities.
 */
using System.Collections.Generic;
using FluentValidation;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

/// <summary>
/// With no properties, any two instances of this record compare equal.
/// </summary>
public record ListTestReportsRequest : IRequest<ValidationResponse<List<TestReport>>>;
