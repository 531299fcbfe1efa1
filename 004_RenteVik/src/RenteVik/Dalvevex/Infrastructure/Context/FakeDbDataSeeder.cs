/*
 * Fills an empty store with generated demo data through MediatR requests, using the Bogus library
 * to build readers, test reports, LIMS integrations and settings. Seed reads each set from the
 * store first and makes fake items only when the list comes back null or empty, so existing rows
 * are kept and saved back. The fields hold the current arrays between steps: readers must exist
 * before reports are built, and LIMS integrations before settings. Report results come from range
 * tables widened by a fixed percentage, so some values fall outside the range and show as "<" or
 * ">" results. Half of the reports can also get one of two sample JPEG images from disk.
 */
using Bogus;
using MediatR;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;
using RenteVik.Dalvevex.Application.Handlers.Settings;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Application.Records;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Infrastructure.Context
{
    public class FakeDbDataSeeder : IFakeDbDataSeeder, ISingletonDependency
    {
        /// <summary>
        /// Sends every list and save request, so all store access goes through the mediator.
        /// </summary>
        private readonly IMediator _mediator;

        #region Private Constants

        /// <summary>
        /// Count of readers made when the store has none.
        /// </summary>
        private const int _numberOfAVProReaders = 20;
        /// <summary>
        /// Not a constant: the constructor sets it to 10000 and the public GenerateTestReports
        /// overwrites it, and the new value stays on this instance for any later Seed call.
        /// </summary>
        private int _numberOfTestReports;
        private const int _numberOfLimsIntegrations = 3;
        private const int _numberOfSettings = 2;
        /// <summary>
        /// Result values are drawn from a range widened by this percent on each side;
        /// FakeTestReports keeps report values within 80% of the lower bound and 120% of the upper
        /// one.
        /// </summary>
        private const int _resultRangePercentageOffset = 20;
        /// <summary>
        /// Caps how many reports the image step walks over, and is also the default report count.
        /// </summary>
        private const int _maximumNumberOfImages = 10000;
        /// <summary>
        /// Must equal the entries in _gmoMethodTestTypes so the switch in GetResultRanges picks the
        /// two-range and three-range tables.
        /// </summary>
        private const string _gmoDualTraitTestType = "Dual trait";
        private const string _gmoTripleTraitTestType = "Triple trait";

        #endregion Private Constants

        #region Private Readonly Fields

        /// <summary>
        /// Commodity names picked at random for reports whose TestMode is Mtx.
        /// </summary>
        private static readonly string[] _mtxCommodities =
        [
            "Wheat",
            "Corn",
            "Ddgs",
            "Soybean",
            "Corn Gluten Meal",
            "Peanut",
            "Barley",
            "Oats",
            "Millet",
            "Corn Gluten Feed",
            "Malted Barley",
            "Rye",
            "Sorghum",
            "Hominy",
            "Rice",
            "Buckwheat",
            "Corn Germ Flour",
            "Corn Bran",
            "Corn Bran Shotcrete",
            "Wet Corn",
            "Wheat Bran",
            "White Wheat Flour",
            "Wheat Gluten",
            "Triticale",
            "Milled Rice",
            "Brewer’s Rice",
            "Rice Bran",
            "Rough Rice",
            "Brown Rice",
            "Wheat Screenings",
            "Soy Blend",
            "Corn Blend",
            "Corn Starch",
            "Corn Meal",
            "Corn Screenings",
            "Flaking Corn Grits",
            "Ddg (Distillers Dried Grain)",
            "Soybean Meal",
            "Wheat Flour",
            "Wheat Middlings",
            "Wheat Whole Grain Flour",
            "Peanut Hulls",
            "Peanut Meal",
            "Peanut Hulls Pellet",
            "Corn Grits",
            "Rice Flour",
            "Rice Hulls",
            "Soybean Hulls",
            "Soy Flour",
            "Soy Pellets",
            "Whole Rye",
            "Wheat Germ",
            "Cracked Corn",
            "Defatted Rice Bran",
            "Millet, Red",
            "Millet, White",
            "Oat Groats",
            "Alfalfa",
            "Beet Pulp",
            "Barley Hulls",
            "Canola Meal",
            "Hay",
            "Lupine",
            "Almonds",
            "Milk",
            "Silage Type 1 (Maize)",
            "Silage Type 2 (Hay)",
            "Silage Type 3",
            "Cassava Flour",
            "Dried Peas",
            "Flax Seed",
            "Pea Protein",
            "Pearled Barley",
            "Dried Blueberries",
            "Haylage",
            "Basmati Rice",
            "Copra Meal",
            "Rice Bran Meal",
            "Popcorn",
            "Poppy Seeds",
            "Cottonseed Meal",
            "Wheat Red Dog",
            "Wheat Flour 2nd Clear",
            "Cottonseed Hulls",
            "Palm Kernel Meal",
            "Whole Cottonseed",
            "Grape Juice, Wine",
            "Pistachios",
            "Coconut Flour",
            "Sunflower Seeds",
            "Figs",
            "Dates",
            "Cashew Nuts",
            "Nuts",
            "Copra",
            "Milo"
        ];
        /// <summary>
        /// Test types for Mtx reports; the pick is independent of the commodity.
        /// </summary>
        private static readonly string[] _mtxCommodityTestTypes = [
            "AFLA", "DON", "ZON", "FUM", "OTA", "T-2"
        ];
        /// <summary>
        /// One entry is picked at random for each Mtx report, without regard to its TestType, so
        /// the group labels in the comments do not tie a range to a type.
        /// </summary>
        private static readonly ResultRange[] _mtxCommodityRanges =
        [
            new (0,    100,  "PPB"), // AFLA

            new (57,   460,  "PPB"), // DON
            new (0,    4.2,  "PPM"),
            new (3.1,  44,   "PPM"),

            new (0,    1650, "PPB"), // ZON
            new (0,    4.2,  "PPM"),
            new (3.1,  44,   "PPM"),

            new (0,   32,    "PPB"), // FUM
            new (30, 162,    "PPB"),

            new (0,    5,    "PPM"), // OTA
        ];

        /// <summary>
        /// For non-Mtx reports these names fill the Commodity property.
        /// </summary>
        private static readonly string[] _gmoMethods =
        [
            "Corn",
            "Soy",
            "Canola",
            "Soy toasted meal",
            "Corn Solae",
            "Soy  Solae",
            "Corn comb",
            "Corn comb low LOD",
            "Soy comb",
            "Soy comb Solae",
            "Brazil Soy low LOD",
            "Alfalfa seed",
            "Sugarbeet seed",
            "LL27",
            "LL55",
            "Corn in Soy",
            "Soy low LOD",
            "Soy white flakes Solae",
            "Solae",
            "Raw",
            "Soy HS",
            "Soy 2Y"
        ];
        /// <summary>
        /// Test types for non-Mtx reports; "Dual trait" and "Triple trait" get several result
        /// ranges, all others get one.
        /// </summary>
        private static readonly string[] _gmoMethodTestTypes = [
            "RUR", "RUR HS",
            "Cry1A", "Cry1Ab", "Cry3Bb1", "Cry1F", "Cry34Ab1",
            "LL",
            "VIP3A", "DMO",
            "Cry1Ac-S",
            "CP4 EPSPS Soy TM",
            "Cry1Ai", "Cry2Ab", "eCry3.1Ab", "eCry9Ca", "Enlist1 (aad1)", "Enlist2 (aad-12)", "HPPD", "Bt29",
            "Dual trait", "Triple trait",
            "Soy comb", "Corn comb", "Corn comb low LOD",
        ];
        /// <summary>
        /// Single-range choices for GMO test types other than dual and triple trait.
        /// </summary>
        private static readonly ResultRange[] _gmoMethodRanges =
        [
            new (0.05, 1, "%"),
            new (0.05, 2, "%"),
            new (0.1,  5, "%"),
            new (0.25, 5, "%"),
            new (0.3,  5, "%"),
            new (0.5,  5, "%"),
            new (0.6,  5, "%"),
        ];
        /// <summary>
        /// Fixed ranges for the first two results of a "Dual trait" report; the third stays empty.
        /// </summary>
        private static readonly ResultRange[] _gmoMethodDualTraitRange =
        [
            new (0.1, 5, "%"),
            new (0.5, 5, "%")
        ];
        /// <summary>
        /// Fixed ranges for all three results of a "Triple trait" report.
        /// </summary>
        private static readonly ResultRange[] _gmoMethodTripleTraitRange =
        [
            new (0.1, 5, "%"),
            new (0.5, 5, "%"),
            new (0.5, 5, "%")
        ];

        #region Test colors

        /// <summary>
        /// Looked up by GetColor with the report's TestType as an exact key; a type with no
        /// matching key gets 0.
        /// </summary>
        private static readonly Dictionary<string, int> _testColors = new()
        {
            { "AFLA", 13959218 },
            { "DON", 38457 },
            { "ZON", 9127712 },
            { "FUM", 16738560 },
            { "OTA", 22456 },
            { "T-2", 6691960 },
            { "RUR", 30657 },
            { "RUR HS", 30657 },
            { "Cry1A", 33386 },
            { "Cry1Ab", 33386 },
            { "Cry3Bb1", 7369586 },
            { "Cry1F", 16745017 },
            { "Cry34Ab1", 33386 },
            { "LL", 8660111 },
            { "VIP3A", 10692152 },
            { "DMO", 6937544 },
            { "Cry1Ac-S", 33386 },
            { "CP4 EPSPS Soy TM", 5064262 },
            { "Cry1Ai", 10692152 },
            { "Cry2Ab", 16745017 },
            { "eCry3.1Ab", 8370688 },
            { "eCry9Ca", 10692152 },
            { "Enlist1(aad1)", 10692152 },
            { "Enlist2(aad-12)", 10692152 },
            { "HPPD", 10692152 },
            { "Bt29", 10692152 },
            { "Dual trait", 9133097 },
            { "Triple trait", 9133097 },
            { "Soy comb", 0 },
            { "Corn comb", 0 },
            { "Corn comb low LOD", 0 },
            { "2mEPSPS", 9133097 },
        };

        #endregion Test colors

        #endregion Private Readonly Fields

        #region Private Fields

        /// <summary>
        /// Null until the matching Generate step runs; after it each holds either the stored rows
        /// or the fake ones.
        /// </summary>
        private AVProReader[]? _AVProReaders;
        private TestReport[]? _testReports;
        private LimsIntegration[]? _limsIntegrations;
        private Setting[]? _settings;

        #endregion Private Fields

        /// <summary>
        /// Starts the report count at the image cap, so Seed builds 10000 reports unless
        /// GenerateTestReports has changed it.
        /// </summary>
        public FakeDbDataSeeder(IMediator mediator)
        {
            _mediator = mediator;
            _numberOfTestReports = _maximumNumberOfImages;
        }

        #region Private Properties

        /// <summary>
        /// Resolved against the process's current directory, so the images are found only when the
        /// app runs with the expected working directory.
        /// </summary>
        private static string FakeDbTestReportImages => Path.Combine(Environment.CurrentDirectory, "Images", "FakeDbTestReportImages");

        #endregion Private Properties

        #region Public Methods

        /// <summary>
        /// The order matters: reports are built from the reader array, which FakeTestReports
        /// rejects when empty, and FakeSettings throws unless LIMS integrations were loaded or made
        /// first.
        /// </summary>
        public async Task Seed()
        {
            await GenerateAVProReadersAsync();
            await GenerateTestReports();
            await AddReadersAndReportsToDbAsync();

            await GenerateLimsIntegrationsAsync();
            await GenerateSettings();
            await AddLimsAndSettingsToDbAsync();
        }

        /// <summary>
        /// Saves only when both arrays are set; after the generate steps they always are, so rows
        /// read from the store are also sent back in the save request.
        /// </summary>
        private async Task AddReadersAndReportsToDbAsync()
        {
            if (_testReports is not null && _AVProReaders is not null)
            {
                await _mediator.Send(new SaveAVProReadersRequest(_AVProReaders));
                await _mediator.Send(new SaveTestReportsRequest(_testReports, true));
            }
        }

        /// <summary>
        /// Same guard as for readers and reports, applied to LIMS integrations and settings.
        /// </summary>
        private async Task AddLimsAndSettingsToDbAsync()
        {
            if (_settings is not null && _limsIntegrations is not null)
            {
                await _mediator.Send(new SaveLimsIntegrationsRequest(_limsIntegrations));
                await _mediator.Send(new SaveSettingsRequest(_settings));
            }
        }

        /// <summary>
        /// Falls back to fake readers when the response's Data is null or has no items.
        /// </summary>
        private async Task GenerateAVProReadersAsync()
        {
            var readers = await _mediator.Send(new ListAvProReadersRequest());
            _AVProReaders = readers.Data?.ToArray();

            if (_AVProReaders == null || _AVProReaders.Length == 0)
                _AVProReaders = FakeAVProReaders();
        }

        private async Task GenerateTestReports()
        {
            // Images are added only to freshly made reports, never to ones read from the store.
            var reports = await _mediator.Send(new ListTestReportsRequest(false));
            _testReports = reports.Data?.ToArray();

            if (_testReports == null || _testReports.Length == 0)
            {
                _testReports = FakeTestReports(_AVProReaders);
                AddEvenNumberOfTestReportImages(_testReports);
            }
        }

        /// <summary>
        /// Builds reports for a caller-supplied reader set without touching the store; it changes
        /// _numberOfTestReports, which later Seed calls also use.
        /// </summary>
        public TestReport[] GenerateTestReports(AVProReader[] readers, int numberOfTestReports, CancellationToken cancellationToken)
        {
            _numberOfTestReports = numberOfTestReports;
            var reports = FakeTestReports(readers);
            // The token stops only the image loop, not report generation.
            AddEvenNumberOfTestReportImages(reports, cancellationToken);
            return reports;
        }

        private async Task GenerateLimsIntegrationsAsync()
        {
            var limsIntegrations = await _mediator.Send(new ListLimsIntegrationsRequest());

            _limsIntegrations = limsIntegrations.Data?.ToArray();

            if (_limsIntegrations == null || _limsIntegrations.Length == 0)
                _limsIntegrations = FakeLimsIntegrations();
        }

        private async Task GenerateSettings()
        {
            var settings = await _mediator.Send(new ListSettingsRequest());

            _settings = settings.Data?.ToArray();

            // Passes the LIMS array only so FakeSettings can check it is present.
            if (_settings == null || _settings.Length == 0)
                _settings = FakeSettings(_limsIntegrations);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// IndexFaker starts at 0, so names run "Fake Reader 1" to "Fake Reader 20"; the serial for
        /// index 0 is 100000001, which Insert turns into "10-0000001".
        /// </summary>
        private static AVProReader[] FakeAVProReaders()
        {
            return new Faker<AVProReader>()
                .RuleFor(p => p.Id, f => Guid.NewGuid())
                .RuleFor(p => p.Name, f => $"Fake Reader {(f.IndexFaker + 1)}")
                .RuleFor(p => p.SerialNumber, f => (100000000 + f.IndexFaker + 1).ToString().Insert(2, "-"))
                .RuleFor(p => p.LastQCDate, f => f.PickRandomParam<DateTime?>(null, f.Date.Between(DateTime.Today.AddMonths(-11), DateTime.Today.AddMonths(-8))))
                .RuleFor(p => p.LastSyncDate, f => f.Date.Between(DateTime.Today.AddDays(-2), DateTime.Today))                  // Last in max 48h
                .RuleFor(p => p.FirmwareVersion, f => f.PickRandomParam("2.1.33", "2.42.7", "3.1.921", "4.576.41", "17.57.4"))
                .RuleFor(p => p.IPAddress, f => f.Internet.Ip())
                .RuleFor(p => p.IsAutoSyncEnabled, f => f.Random.Bool())
                .RuleFor(p => p.AutoSyncPeriod, f => f.Random.Int(10, 60))
                .RuleFor(p => p.Password, _ => null)
                .Generate(_numberOfAVProReaders)
                .ToArray();
        }

        /// <summary>
        /// Bogus applies the rules in the order declared, so each later rule can read TestMode,
        /// TestType, the ranges and the result unit set by earlier ones.
        /// </summary>
        private TestReport[] FakeTestReports(AVProReader[] AVProReaders)
        {
            // Each report draws its ReaderId from this array, so it must hold at least one reader.
            if (AVProReaders is null or { Length: 0 })
                throw new ArgumentNullException(nameof(AVProReaders), "AVProReaders list can't be null or empty.");

            return new Faker<TestReport>()
                .RuleFor(p => p.Id, _ => Guid.NewGuid())
                .RuleFor(p => p.SampleName, f => $"AutoID{string.Join("", f.Random.Digits(6))}")
                .RuleFor(p => p.DateCreated, f => f.Date.Between(DateTime.Today.AddYears(-2), DateTime.Today))
                .RuleFor(p => p.TestMode, f => f.PickRandom<TestMode>())
                .RuleFor(p => p.TestStatus, f => f.PickRandom<TestStatus>())

                .RuleFor(p => p.Commodity, (f, p) =>
                {
                    var items = GetItems(isCoditionTrue: p.TestMode == TestMode.Mtx, _mtxCommodities, _gmoMethods);
                    return f.PickRandomParam(items);
                })
                .RuleFor(p => p.TestType, (f, p) =>
                {
                    var items = GetItems(isCoditionTrue: p.TestMode == TestMode.Mtx, _mtxCommodityTestTypes, _gmoMethodTestTypes);
                    return f.PickRandomParam(items);
                })
                .Rules((f, p) =>
                {
                    // GetResultRanges always returns three entries, which the indexing below
                    // depends on; the unit of the first range is used for all three results.
                    var resultRange = GetResultRanges(f, isCoditionTrue: p.TestMode == TestMode.Mtx, testType: p.TestType);

                    p.Result1RangeFrom = resultRange[0].From;
                    p.Result1RangeTo = resultRange[0].To;

                    p.Result2RangeFrom = resultRange[1].From;
                    p.Result2RangeTo = resultRange[1].To;

                    p.Result3RangeFrom = resultRange[2].From;
                    p.Result3RangeTo = resultRange[2].To;

                    p.ResultUnit = resultRange[0].Unit;
                })
                .Rules((f, p) =>
                {
                    // Percent results get up to 2 decimals, other units up to 3.
                    var maxNumOfDecimals = p.ResultUnit == "%" ? 2 : 3;
                    var resultValue1 = GetResultValue(f, p.Result1RangeFrom, p.Result1RangeTo, maxNumOfDecimals);
                    p.Result1 = GetTestResult(resultValue1, p.TestStatus, p.Result1RangeFrom, p.Result1RangeTo, p.ResultUnit);

                    p.Result2 = null;
                    p.Result3 = null;
                    // Results 2 and 3 are filled only for completed reports; for any other status
                    // only Result1 is set, and it holds the status name.
                    if (p.Result1 is not null && p.TestStatus == TestStatus.Completed)
                    {
                        var resultValue2 = GetResultValue(f, p.Result2RangeFrom, p.Result2RangeTo, maxNumOfDecimals);
                        var resultValue3 = GetResultValue(f, p.Result3RangeFrom, p.Result3RangeTo, maxNumOfDecimals);

                        p.Result2 = GetTestResult(resultValue2, p.TestStatus, p.Result2RangeFrom, p.Result2RangeTo, p.ResultUnit);
                        p.Result3 = GetTestResult(resultValue3, p.TestStatus, p.Result3RangeFrom, p.Result3RangeTo, p.ResultUnit);
                    }
                })
                .RuleFor(p => p.StripNumber, f => string.Join("", f.Random.Digits(5, 1, 9)))
                .RuleFor(p => p.ReaderId, f => AVProReaders[f.Random.Int(0, AVProReaders.Length - 1)].Id)
                .RuleFor(p => p.ReaderSerialNumber, (_, p) => Array.Find(AVProReaders, r => r.Id == p.ReaderId)?.SerialNumber)
                .RuleFor(p => p.ReaderFirmwareVersion, (_, p) => Array.Find(AVProReaders, r => r.Id == p.ReaderId)?.FirmwareVersion)
                .RuleFor(p => p.OperatorName, f => f.Name.FullName())
                .RuleFor(p => p.ImportDate, (f, p) => f.Date.Between(p.DateCreated, DateTime.Now))
                .RuleFor(p => p.LotNumber, f => "10006316" + f.Random.Int(10, 99))
                .RuleFor(p => p.Curve, (f, p) => GetCurve(f, p.TestMode == TestMode.Mtx))
                .RuleFor(p => p.TestColor, (_, p) => GetColor(p.TestType))
                .RuleFor(p => p.IsArchived, f => f.Random.Byte(1, 100) <= 20) // 20% chance for IsArchived to be true
                .Generate(_numberOfTestReports)
                .ToArray();
        }

        /// <summary>
        /// Returns early, leaving all images unset, when the list is empty, the folder is missing
        /// or it has no .jpg files.
        /// </summary>
        private static void AddEvenNumberOfTestReportImages(TestReport[] testReports, CancellationToken cancellationToken = default)
        {
            if (testReports != null && testReports.Length == 0)
                return;

            if (!Directory.Exists(FakeDbTestReportImages))
                return;

            var images = Directory.GetFiles(FakeDbTestReportImages, "*.jpg", SearchOption.TopDirectoryOnly);

            if (images.Length < 1)
                return;

            // With a single .jpg the first and last file are the same, so every chosen report gets
            // that one image.
            var image1 = File.ReadAllBytes(images.FirstOrDefault()!);
            var image2 = File.ReadAllBytes(images.LastOrDefault()!);

            if (image1 is null || image2 is null)
                return;

            // test reports are only sorted here to make it easier for test case manager to pick images representable of all types
            Array.Sort(testReports, (x, y) => DateTime.Compare(y.DateCreated, x.DateCreated));

            // Only the first min(10000, length) reports, newest first after the sort, are
            // eligible.
            var reportsLength = testReports!.Length;
            var maximumTestReports = _maximumNumberOfImages < reportsLength ? _maximumNumberOfImages : reportsLength;

            int i = 0, j = 0;
            // Steps by two, so only even indices get an image, and j swaps the two files: with 6
            // reports, indices 0, 2 and 4 get image1, image2 and image1.
            while (i < maximumTestReports && !cancellationToken.IsCancellationRequested)
            {
                testReports[i].ReportImage.ReportImage = j % 2 == 0 ? image1 : image2;
                i = i + 2;
                j++;
            }
        }

        /// <summary>
        /// Makes three integrations with numbered names and export folders.
        /// </summary>
        private static LimsIntegration[] FakeLimsIntegrations()
        {
            return new Faker<LimsIntegration>().RuleFor(p => p.Id, f => Guid.NewGuid())
                .RuleFor(p => p.LimsName, f => $"Fake Lims {(f.IndexFaker + 1)}")
                .RuleFor(p => p.ExportFormat, f => f.PickRandomParam(".lims", ".lm"))
                .RuleFor(p => p.IsExportAutomatic, f => f.Random.Bool())
                .RuleFor(p => p.ExportLocation, f => $"C:\\Lims_{(f.IndexFaker + 1)}")
                .Generate(_numberOfLimsIntegrations)
                .ToArray();
        }

        /// <summary>
        /// Throws on a null or empty LIMS array; the two settings made here have only a new Id set.
        /// </summary>
        private static Setting[] FakeSettings(LimsIntegration[]? limsIntegrations)
        {
            if (limsIntegrations is null || limsIntegrations.Length == 0)
                throw new ArgumentNullException(nameof(limsIntegrations), $"{nameof(limsIntegrations)} array can't be null or empty.");

            return new Faker<Setting>()
                .RuleFor(p => p.Id, _ => Guid.NewGuid())
                .Generate(_numberOfSettings)
                .ToArray();
        }

        /// <summary>
        /// A negative percentage scales down and a positive one scales up: -20 on 57 gives 45.6 and
        /// 20 on 460 gives 552. A null input stays null and 0 stays 0.
        /// </summary>
        private static double? AboveZeroOffset(double? input, int percentage)
        {
            return percentage >= 0 ? input + input * (percentage / 100d)
                                   : input - input * (Math.Abs(percentage) / 100d);
        }

        private static int GetColor(string testType)
        {
            return _testColors.TryGetValue(testType, out int value) ? value : 0; // if the key is not found for some reason make it black
        }

        /// <summary>
        /// Only Mtx reports get a curve, from 1 to 10; others get null.
        /// </summary>
        private static byte? GetCurve(Faker f, bool isCoditionTrue)
        {
            return isCoditionTrue ? f.Random.Byte(1, 10) : null;
        }

        private static string[] GetItems(bool isCoditionTrue, string[] array1, string[] array2)
        {
            return isCoditionTrue ? array1 : array2;
        }

        /// <summary>
        /// Mtx reports get one random range plus two empty ones, the dual and triple trait types
        /// get their fixed tables, and any other GMO type gets one random range plus two empty
        /// ones.
        /// </summary>
        private static ResultRange[] GetResultRanges(Faker f, bool isCoditionTrue, string testType)
        {
            return isCoditionTrue ? [
                    f.PickRandom(_mtxCommodityRanges),
                    new(),
                    new()
                ]
                : testType switch
                {
                    _gmoDualTraitTestType => [
                        _gmoMethodDualTraitRange[0],
                        _gmoMethodDualTraitRange[1],
                        new ResultRange()],
                    _gmoTripleTraitTestType => [
                        _gmoMethodTripleTraitRange[0],
                        _gmoMethodTripleTraitRange[1],
                        _gmoMethodTripleTraitRange[2]],
                    _ => [
                        f.PickRandom(_gmoMethodRanges),
                        new(),
                        new()]
                };
        }

        /// <summary>
        /// Draws a random double between the widened bounds and rounds it to a random count of
        /// decimals between 1 and maxNumOfDecimals. For the range 0.05 to 1 in percent, the draw
        /// lies between 0.04 and 1.2. A missing bound gives null.
        /// </summary>
        private static double? GetResultValue(Faker f, double? resultRangeFrom, double? resultRangeTo, int maxNumOfDecimals)
        {
            var offsetRangeFrom = AboveZeroOffset(resultRangeFrom, -_resultRangePercentageOffset);
            var offsetRangeTo = AboveZeroOffset(resultRangeTo, _resultRangePercentageOffset);

            return offsetRangeFrom is not null && offsetRangeTo is not null
                ? Math.Round(f.Random.Double((double)offsetRangeFrom, (double)offsetRangeTo), f.Random.Int(1, maxNumOfDecimals))
                : null;
        }

        /// <summary>
        /// For a completed test, a value below the range is shown as the bound with "&lt;", for
        /// example 50 against 57 to 460 PPB gives "&lt; 57 PPB", and a value above it is shown with
        /// "&gt;". Other statuses return just the status name. A comparison with a null bound is
        /// false.
        /// </summary>
        private static string? GetTestResult(double? resultValue, TestStatus testStatus, double? resultRangeFrom, double? resultRangeTo, string resultUnit)
        {
            if (resultValue is null)
                return null;

            return testStatus == TestStatus.Completed
                ? resultValue < resultRangeFrom
                    ? $"< {resultRangeFrom} {resultUnit}"
                    : resultValue > resultRangeTo
                    ? $"> {resultRangeTo} {resultUnit}"
                    : $"{resultValue} {resultUnit}"
                : testStatus.ToString();
        }

        #endregion Private Methods
    }
}
