/*
 * Supplies the dashboard chart choices for four analysis areas: general analytics, mycotoxin, GMO
 * and allergen. Each choice is a pair of an area-specific enum value and a localized name. It also
 * converts those per-area values, or a stored GraphSubType, into the single flat GraphType enum. A
 * caller picks an item from one of the Get...GraphTypes lists and passes its Type to the matching
 * GetGraphTypeFrom... mapper. Each list and its mapper cover the same three values, so every
 * listed item maps without throwing.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Core.Helpers;
using System;
using System.Collections.Generic;

namespace RenteVik.Dalvevex.UI.Core.Helpers
{
    public static class DashboardGraph
    {
        /// <summary>
        /// Builds a new list on each call, and Localize resolves the names at that moment. A list
        /// kept across a culture change keeps the old text until this is called again.
        /// </summary>
        public static List<GeneralAnalyticsType> GetGeneralAnalyticsGraphTypes()
        {
            return new()
            {
                new GeneralAnalyticsType
                {
                    Type = GeneralAnalyticsGraphType.NumberOfTestsVsTime,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTime")
                },
                new GeneralAnalyticsType
                {
                    Type = GeneralAnalyticsGraphType.NumberOfTestsVsTest,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTest")
                },
                new GeneralAnalyticsType
                {
                    Type = GeneralAnalyticsGraphType.Acceptance,
                    Name = Localize.GetValue("GraphType_Acceptance")
                }
            };
        }

        /// <summary>
        /// Mycotoxin offers ResultVsTime, NumberOfTestsVsTime and NumberOfTestsVsTest. ResultVsTime
        /// uses the "GraphType_ResultVsTimeLineChart" key rather than a key named after the enum
        /// value.
        /// </summary>
        public static List<MycotoxinType> GetMycotoxinGraphTypes()
        {
            return new()
            {
                new MycotoxinType
                {
                    Type = MycotoxinGraphType.ResultVsTime,
                    Name = Localize.GetValue("GraphType_ResultVsTimeLineChart"),
                },
                new MycotoxinType
                {
                    Type = MycotoxinGraphType.NumberOfTestsVsTime,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTime")
                },
                new MycotoxinType
                {
                    Type = MycotoxinGraphType.NumberOfTestsVsTest,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTest")
                }
            };
        }

        /// <summary>
        /// GMO offers the same three charts and resource keys as mycotoxin, with its own enum type.
        /// </summary>
        public static List<GmoType> GetGmoGraphTypes()
        {
            return new()
            {
                new GmoType
                {
                    Type = GmoGraphType.ResultVsTime,
                    Name = Localize.GetValue("GraphType_ResultVsTimeLineChart"),
                },
                new GmoType
                {
                    Type = GmoGraphType.NumberOfTestsVsTime,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTime")
                },
                new GmoType
                {
                    Type = GmoGraphType.NumberOfTestsVsTest,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTest")
                }
            };
        }

        /// <summary>
        /// Allergen replaces NumberOfTestsVsTest with NumberOfTestsVsResult, so its mapper handles
        /// that value instead.
        /// </summary>
        public static List<AllergenType> GetAllergenGraphTypes()
        {
            return new()
            {
                new AllergenType
                {
                    Type = AllergenGraphType.ResultVsTime,
                    Name = Localize.GetValue("GraphType_ResultVsTimeLineChart"),
                },
                new AllergenType
                {
                    Type = AllergenGraphType.NumberOfTestsVsTime,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsTime")
                },
                new AllergenType
                {
                    Type = AllergenGraphType.NumberOfTestsVsResult,
                    Name = Localize.GetValue("GraphType_NumberOfTestsVsResult")
                }
            };
        }

        /// <summary>
        /// Each mapper prefixes the area name onto the value, so Acceptance becomes
        /// GraphType.GeneralAnalyticsAcceptance. A value outside the three handled ones, such as an
        /// integer cast to the enum, throws NotImplementedException.
        /// </summary>
        public static GraphType GetGraphTypeFromGeneralAnalyticsGraphType(GeneralAnalyticsGraphType type) =>
            type switch
            {
                GeneralAnalyticsGraphType.NumberOfTestsVsTime => GraphType.GeneralAnalyticsNumberOfTestsVsTime,
                GeneralAnalyticsGraphType.NumberOfTestsVsTest => GraphType.GeneralAnalyticsNumberOfTestsVsTest,
                GeneralAnalyticsGraphType.Acceptance => GraphType.GeneralAnalyticsAcceptance,
                _ => throw new NotImplementedException()
            };

        /// <summary>
        /// For example, MycotoxinGraphType.ResultVsTime maps to GraphType.MycotoxinResultVsTime;
        /// anything else outside the three cases throws.
        /// </summary>
        public static GraphType GetGraphTypeFromMycotoxinGraphType(MycotoxinGraphType type) =>
            type switch
            {
                MycotoxinGraphType.ResultVsTime => GraphType.MycotoxinResultVsTime,
                MycotoxinGraphType.NumberOfTestsVsTime => GraphType.MycotoxinNumberOfTestsVsTime,
                MycotoxinGraphType.NumberOfTestsVsTest => GraphType.MycotoxinNumberOfTestsVsTest,
                _ => throw new NotImplementedException()
            };

        /// <summary>
        /// Same pattern for GMO; NumberOfTestsVsTest maps to GraphType.GmoNumberOfTestsVsTest.
        /// </summary>
        public static GraphType GetGraphTypeFromGmoGraphType(GmoGraphType type) =>
            type switch
            {
                GmoGraphType.ResultVsTime => GraphType.GmoResultVsTime,
                GmoGraphType.NumberOfTestsVsTime => GraphType.GmoNumberOfTestsVsTime,
                GmoGraphType.NumberOfTestsVsTest => GraphType.GmoNumberOfTestsVsTest,
                _ => throw new NotImplementedException()
            };

        /// <summary>
        /// Allergen maps NumberOfTestsVsResult rather than NumberOfTestsVsTest, matching its list.
        /// </summary>
        public static GraphType GetGraphTypeFromAllergenGraphType(AllergenGraphType type) =>
            type switch
            {
                AllergenGraphType.ResultVsTime => GraphType.AllergenResultVsTime,
                AllergenGraphType.NumberOfTestsVsTime => GraphType.AllergenNumberOfTestsVsTime,
                AllergenGraphType.NumberOfTestsVsResult => GraphType.AllergenNumberOfTestsVsResult,
                _ => throw new NotImplementedException()
            };

        /// <summary>
        /// Maps a stored subtype to the GraphType of its chart view: the twelve subtypes of the same
        /// name, and the subtypes the chart view models write. A subtype added to the enum throws
        /// here until it gets a case.
        /// </summary>
        public static GraphType GetGraphTypeFromGraphSubType(GraphSubType graphSubType) =>
            graphSubType switch
            {
                GraphSubType.GeneralAnalyticsNumberOfTestsVsTime => GraphType.GeneralAnalyticsNumberOfTestsVsTime,
                GraphSubType.GeneralAnalyticsNumberOfTestsVsTest => GraphType.GeneralAnalyticsNumberOfTestsVsTest,
                GraphSubType.GeneralAnalyticsAcceptance => GraphType.GeneralAnalyticsAcceptance,
                GraphSubType.MycotoxinNumberOfTestsVsTime => GraphType.MycotoxinNumberOfTestsVsTime,
                GraphSubType.MycotoxinResultVsTime => GraphType.MycotoxinResultVsTime,
                GraphSubType.MycotoxinNumberOfTestsVsTest => GraphType.MycotoxinNumberOfTestsVsTest,
                GraphSubType.AllergenNumberOfTestsVsTime => GraphType.AllergenNumberOfTestsVsTime,
                GraphSubType.AllergenResultVsTime => GraphType.AllergenResultVsTime,
                GraphSubType.AllergenNumberOfTestsVsResult => GraphType.AllergenNumberOfTestsVsResult,
                GraphSubType.GmoNumberOfTestsVsTime => GraphType.GmoNumberOfTestsVsTime,
                GraphSubType.GmoResultVsTime => GraphType.GmoResultVsTime,
                GraphSubType.GmoNumberOfTestsVsTest => GraphType.GmoNumberOfTestsVsTest,
                GraphSubType.GenericTestTypes => GraphType.GeneralAnalyticsNumberOfTestsVsTime,
                GraphSubType.NumberOfTestsVsTestQuantitativeAllergenReader => GraphType.GeneralAnalyticsNumberOfTestsVsTest,
                GraphSubType.QuantitativeAllergenReaderAcceptanceRate => GraphType.GeneralAnalyticsAcceptance,
                GraphSubType.MycotoxinNumberOfTestsAndResultsVsTime => GraphType.MycotoxinNumberOfTestsVsTime,
                GraphSubType.MycotoxinNumberOfTestsVsTestType => GraphType.MycotoxinNumberOfTestsVsTest,
                GraphSubType.AllergenNumberOfTestVsTime => GraphType.AllergenNumberOfTestsVsTime,
                GraphSubType.QuantitativeAllergenReaderResultVsTime => GraphType.AllergenResultVsTime,
                GraphSubType.AllergenNumberOfTestVsTestResult => GraphType.AllergenNumberOfTestsVsResult,
                GraphSubType.GmoNumberOfTestsAndResultsVsTime => GraphType.GmoNumberOfTestsVsTime,
                GraphSubType.GmoNumberOfTestsVsTestType => GraphType.GmoNumberOfTestsVsTest,
                _ => throw new NotImplementedException()
            };
    }

    /// <summary>
    /// Base type for the list items. The non-generic GraphType that the mappers return is a
    /// different type, and C# tells the two apart by the count of type parameters. The Enum
    /// constraint limits T to enum types.
    /// </summary>
    public abstract class GraphType<T> where T : Enum
    {
        /// <summary>
        /// Init-only: the list builders set both properties in their object initializers, and they
        /// cannot change afterwards.
        /// </summary>
        public virtual T Type { get; init; }
        public virtual string Name { get; init; }
    }

    /// <summary>
    /// Empty-bodied subclasses that only fix T, giving each area's list its own element type so the
    /// matching mapper receives the right enum.
    /// </summary>
    public class GeneralAnalyticsType : GraphType<GeneralAnalyticsGraphType>;

    public class MycotoxinType : GraphType<MycotoxinGraphType>;

    public class GmoType : GraphType<GmoGraphType>;

    public class AllergenType : GraphType<AllergenGraphType>;
}
