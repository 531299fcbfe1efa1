/*
 * Builds a fixed set of three sample Test entities, one each for the DualTest, SingleTest and None
 * modes, with simple increasing values. Each test carries a single primary range that spans
 * exactly its lower and upper thresholds.
 */
using System;
using System.Collections.Generic;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Handlers.TestImportExport;

public static class DummyTestGenerator
{
    /// <summary>
    /// Builds a new collection on every call. LastModified is read from DateTime.Now separately for
    /// each entity, so the timestamps change from call to call and may differ slightly between
    /// entities.
    /// </summary>
    public static IEnumerable<Test> GenerateTests()
    {
        return
        [
            new Test
            {
                // Values step by one per entry: entry n has Color n-1 and thresholds n to n+1,
                // with its range matching them. For example, Test 2 has thresholds 2.0 to 3.0 and
                // range 2.0 to 3.0. Only Test 1 is locked.
                TestMode = TestMode.DualTest,
                Name = "Test 1",
                Color = 0,
                Commodity = "Commodity 1",
                ResultUnit = "ResultUnit 1",
                LastModified = DateTime.Now,
                LowerThreshold = 1.0,
                UpperThreshold = 2.0,
                IsLocked = true,
                Ranges =
                [
                    new TestRange { RangeStart = 1.0, RangeEnd = 2.0, IsPrimary = true }
                ]
            },
            new Test
            {
                TestMode = TestMode.SingleTest,
                Name = "Test 2",
                Color = 1,
                Commodity = "Commodity 2",
                ResultUnit = "ResultUnit 2",
                LastModified = DateTime.Now,
                LowerThreshold = 2.0,
                UpperThreshold = 3.0,
                IsLocked = false,
                Ranges =
                [
                    new TestRange { RangeStart = 2.0, RangeEnd = 3.0, IsPrimary = true }
                ]
            },
            new Test
            {
                TestMode = TestMode.None,
                Name = "Test 3",
                Color = 2,
                Commodity = "Commodity 3",
                ResultUnit = "ResultUnit 3",
                LastModified = DateTime.Now,
                LowerThreshold = 3.0,
                UpperThreshold = 4.0,
                IsLocked = false,
                Ranges =
                [
                    new TestRange { RangeStart = 3.0, RangeEnd = 4.0, IsPrimary = true }
                ]
            }
        ];
    }
}
