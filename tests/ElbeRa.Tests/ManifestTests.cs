/*
 * Tests ManifestParser, ManifestLoader and OAuthHandler against a real store in a fresh temporary
 * folder. The constructor opens only the course and week collections and sets an Online status.
 * Each test either feeds manifest JSON or sets the parser's lists directly, then checks those
 * lists, the stored courses and weeks, and the shared statics. Dispose puts back WasLoggedOut, a
 * new InitDataCancelToken and a null status, because the logout test cancels that token and a
 * parse after it returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using MarcelloDB;
using MarcelloDB.uwp;
using Xunit;

namespace ElbeRa.Tests
{
    /// <summary>
    /// Each test gets the store opened as Database.InitDb opens it, on a fresh temp folder, and a
    /// fresh status as App sets it; both are reset afterwards.
    /// </summary>
    public class ManifestTests : IDisposable
    {
        private readonly string dbPath = Path.Combine(Path.GetTempPath(), "elbera-manifest-" + Guid.NewGuid());
        /// <summary>
        /// One parser per test; its lists and ServerTime carry over between calls within a test,
        /// which the ServerTime check relies on.
        /// </summary>
        private readonly ManifestParser parser = new ManifestParser();

        public ManifestTests()
        {
            Directory.CreateDirectory(dbPath);
            // Only the course and week collections are set up, since those are the two the parser
            // reads and writes here.
            Database.Session = new Session(new Platform(), dbPath);
            Database.CourseCollection = Database.Session["courses.dat"].Collection<CourseItem, Guid>("course", g => g.guid);
            Database.WeekCollection = Database.Session["weeks.dat"].Collection<WeekItem, Guid>("week", g => g.guid);
            // Online keeps the parse from narrowing to downloaded units; the offline tests switch
            // that on themselves.
            RenviniaElearning.RenviniaStatus = new RenviniaStatus { OnlineStatus = OnlineStatus.Online };
        }

        public void Dispose()
        {
            Database.Session = null;
            Database.CourseCollection = null;
            Database.WeekCollection = null;
            RenviniaElearning.RenviniaStatus = null;
            RenviniaElearning.WasLoggedOut = false;
            RenviniaElearning.InitDataCancelToken = new CancellationTokenSource();
            Directory.Delete(dbPath, true);
        }

        /// <summary>
        /// Wraps a single unit in one current course c1 whose title carries a code in brackets,
        /// which the course code test reads.
        /// </summary>
        private static string OneCourse(string unit) =>
            """{"serverTime":"2024-05-01T10:00:00","current":[{"id":"c1","title":"Biology (BIO-1)","units":[""" + unit + "]}]}";

        [Fact]
        public async Task ParseManifestStringFillsListsUnitsAndStore()
        {
            // c1 has a unit with a file and one of size 0, c2's only unit has no available files,
            // and a1 and e1 each have one unit; the 0-size unit and c2 are expected to drop out.
            var json = """
                {"serverTime":"2024-05-01T10:00:00",
                 "current":[
                   {"id":"c1","title":"Biology","runs":[{"id":"r1"}],"units":[
                     {"id":"u1","currentFile":"u1.zip","currentFileSize":"1048576","availableFiles":[{"fileName":"u1.zip"}]},
                     {"id":"u0","currentFile":"u0.zip","currentFileSize":"0","availableFiles":[{"fileName":"u0.zip"}]}]},
                   {"id":"c2","title":"No files","units":[{"id":"u2","currentFileSize":"5","availableFiles":[]}]}],
                 "archived":[{"id":"a1","title":"Old","colorHex":"#FF112233","units":[{"id":"u3","currentFileSize":"2048","availableFiles":[{}]}]}],
                 "extra":[{"id":"e1","title":"Extras","units":[{"id":"u4","currentFileSize":"2048","availableFiles":[{}]}]}]}
                """;

            Assert.True(await parser.ParseManifestString(json));

            // NumTotalCourses counts c1, a1 and e1, the courses left with units; LocalTime must
            // match the manifest's ServerTime to within a second, not the machine clock.
            Assert.Equal(3, parser.NumTotalCourses);
            Assert.True(Math.Abs((parser.LocalTime - parser.ServerTime).TotalSeconds) < 1);
            var course = Assert.Single(parser.Courses);
            // A course without colorHex gets the parser's default color, while archived a1 keeps
            // the one it gives.
            Assert.Equal(("c1", "#FF00ADEF"), (course.id, course.ColorHex));
            Assert.Equal(new[] { "c1" }, parser.CoursesWithRuns.Select(c => c.id));
            var week = Assert.Single(course.Weeks);
            // 1048576 bytes is 1024 × 1024, shown as 1.00 MB with two decimals; the week also
            // records c1 as its course.
            Assert.Equal(("u1", "1.00 MB", "c1"), (week.Id, week.CurrentFileSize, week.ParentCourseId));
            Assert.Equal(new[] { "u1" }, parser.Weeks.Select(w => w.Id));

            var archived = Assert.Single(parser.Archived);
            Assert.Equal(("a1", true, "#FF112233"), (archived.id, archived.Archive, archived.ColorHex));
            // Archived courses have their Weeks list left empty and only WeekIds filled, yet their
            // units still go into the store.
            Assert.Empty(archived.Weeks);
            Assert.Equal(new[] { "u3" }, archived.WeekIds);
            var extra = Assert.Single(parser.Extra);
            Assert.Equal(("e1", true), (extra.id, extra.Extra));

            // Ids are sorted before comparing because the order the store returns is not what this
            // test checks.
            Assert.Equal(new[] { "u1", "u3", "u4" }, Database.WeekCollection.All.Select(w => w.Id).OrderBy(i => i));
            Assert.Equal(new[] { "a1", "c1", "e1" }, Database.CourseCollection.All.Select(c => c.id).OrderBy(i => i));
        }

        /// <summary>
        /// Installed against manifest version: 1.0 to 1.1 flags an update, 1.0 and 1.00 are equal
        /// as numbers, a non-numeric version flags none, and a unit not downloaded never flags one.
        /// </summary>
        [Theory]
        [InlineData(true, "1.0", "1.1", true)]
        [InlineData(true, "1.0", "1.00", false)]
        [InlineData(true, "1.0", "beta", false)]
        [InlineData(false, "1.0", "1.1", false)]
        public async Task StoredUnitKeepsItsStateAndFlagsNumericVersionChange(bool downloaded, string installed, string current, bool update)
        {
            var guid = Guid.NewGuid();
            // The stored guid, downloaded flag, version and folder are what the parse must carry
            // over instead of making a new record.
            Database.WeekCollection.Persist(new WeekItem { guid = guid, Id = "u1", Downloaded = downloaded, InstalledVersion = installed, WeekFolder = "u1-old" });

            await parser.ParseManifestString(OneCourse($$"""{"id":"u1","currentVersion":"{{current}}","currentFileSize":"10","availableFiles":[{}]}"""));

            var week = Assert.Single(parser.Courses[0].Weeks);
            Assert.Equal((guid, downloaded, update), (week.guid, week.Downloaded, week.UpdateAvailable));
            // Only a downloaded unit keeps its installed version and has its stored folder moved
            // to OldFolder; otherwise both are null.
            Assert.Equal(downloaded ? ("1.0", "u1-old") : (null, null), (week.InstalledVersion, week.OldFolder));
            // A single stored record under the same guid shows the parse updated the unit in
            // place.
            Assert.Equal(guid, Assert.Single(Database.WeekCollection.All).guid);
        }

        [Fact]
        public async Task UnzippedDownloadIsTheVersionThatLaterManifestsAreComparedWith()
        {
            string Manifest(string version) => OneCourse($$"""{"id":"u1","currentVersion":"{{version}}","currentFile":"u1-{{version}}.zip","currentFileSize":"10","availableFiles":[{}]}""");
            await parser.ParseManifestString(Manifest("1.0"));
            var week = parser.Courses[0].Weeks[0];
            // WeekItem's handler of the unzip progress, as StartDownload subscribes it.
            var unzipProgress = (CourseDataOperations.OnUnzipping)Delegate.CreateDelegate(
                typeof(CourseDataOperations.OnUnzipping), week, "WeekCourseDataOperations_OnUnzipProgress");

            // The handler is called with a progress of 100; afterwards a parse of the same version
            // flags no update, and a parse of 1.1 flags one while still showing 1.0 and its file
            // as installed.
            unzipProgress(null, EventArgs.Empty, 100f);

            // Fresh parsers start with empty lists, so what the handler set must have reached the
            // store to be compared.
            var same = new ManifestParser();
            await same.ParseManifestString(Manifest("1.0"));
            Assert.False(same.Courses[0].Weeks[0].UpdateAvailable);
            var newer = new ManifestParser();
            await newer.ParseManifestString(Manifest("1.1"));
            var updated = newer.Courses[0].Weeks[0];
            Assert.Equal((true, "1.0", "u1-1.0.zip"), (updated.UpdateAvailable, updated.InstalledVersion, updated.InstalledFile));
        }

        [Fact]
        public async Task SkipUnitParsingKeepsTheStoredUnit()
        {
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "u1", Title = "stored", Downloaded = true });
            // With SkipUnitParsing the stored unit's title and downloaded flag win over the
            // manifest's, though it still gets c1 as its course.
            parser.SkipUnitParsing = true;

            await parser.ParseManifestString(OneCourse("""{"id":"u1","title":"fresh","currentFileSize":"10","availableFiles":[{}]}"""));

            var week = Assert.Single(parser.Courses[0].Weeks);
            Assert.Equal(("stored", true, "c1"), (week.Title, week.Downloaded, week.ParentCourseId));
            Assert.Equal("stored", Assert.Single(Database.WeekCollection.All).Title);
        }

        [Fact]
        public async Task StoredCourseWithoutCodeGetsTheCodeFromItsTitle()
        {
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c1", Title = "Biology (BIO-1)" });

            await parser.ParseManifestString(OneCourse("""{"id":"u1","currentFileSize":"10","availableFiles":[{}]}"""));

            // A stored course without a Code takes the text inside the brackets of its title.
            Assert.Equal("BIO-1", Assert.Single(Database.CourseCollection.All).Code);
        }

        [Fact]
        public async Task LogoutDuringParseEmptiesListsAndCancelsTheNextParse()
        {
            var json = OneCourse("""{"id":"u1","currentFileSize":"10","availableFiles":[{}]}""");
            // With WasLoggedOut set, the parse returns true with empty lists and cancels
            // InitDataCancelToken; with that token cancelled, the next parse returns false even
            // after the flag is cleared.
            RenviniaElearning.WasLoggedOut = true;

            Assert.True(await parser.ParseManifestString(json));
            Assert.Empty(parser.Courses);
            Assert.True(RenviniaElearning.InitDataCancelToken.IsCancellationRequested);

            RenviniaElearning.WasLoggedOut = false;
            Assert.False(await parser.ParseManifestString(json));
        }

        [Fact]
        public async Task OfflineParseListsOnlyCoursesWithDownloadedUnits()
        {
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "u1", Downloaded = true });
            // OfflineMode narrows the parse to courses with a downloaded unit: stored u1 is
            // downloaded, so c1 stays, while c2's u2 is not stored at all.
            RenviniaElearning.RenviniaStatus.OfflineMode = true;

            await parser.ParseManifestString("""
                {"current":[{"id":"c1","units":[{"id":"u1","currentFileSize":"10","availableFiles":[{}]}]},
                            {"id":"c2","units":[{"id":"u2","currentFileSize":"10","availableFiles":[{}]}]}]}
                """);

            Assert.Equal("c1", Assert.Single(parser.Courses).id);
        }

        [Fact]
        public void ParseAllCoursesKeepsFirstOccurrenceAndSkipsCoursesWithoutId()
        {
            // c1 is in both current and archived, and the current entry, met first, is kept; the
            // course without an id is skipped.
            var courses = parser.ParseAllCoursesFromManifest("""
                {"serverTime":"2024-05-01T10:00:00","current":[{"id":"c1","title":"Current"}],
                 "archived":[{"id":"c1","title":"Archived"},{"title":"no id"}],"extra":[{"id":"e1"}]}
                """);

            Assert.Equal(new[] { "c1", "e1" }, courses.Keys);
            Assert.Equal("Current", courses["c1"].Title);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), parser.ServerTime);

            // An unreadable serverTime leaves the earlier ServerTime in place.
            parser.ParseAllCoursesFromManifest("""{"current":[],"serverTime":"not a date"}""");
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), parser.ServerTime);
        }

        [Fact]
        public void GetAllUnitsTakesUnitsWithAFileAndNamesTheirCourse()
        {
            // u2 has no currentFile and c2 has no units, so only u1 and u3 come back, each naming
            // its course's id and title.
            var units = parser.GetAllUnitsFromManifest("""
                {"current":[{"id":"c1","title":"Biology","units":[{"id":"u1","currentFile":"u1.zip"},{"id":"u2"}]},{"id":"c2"}],
                 "extra":[{"id":"e1","title":"Extras","units":[{"id":"u3","currentFile":"u3.zip"}]}]}
                """);

            Assert.Equal(new[] { ("u1", "c1", "Biology"), ("u3", "e1", "Extras") },
                units.Select(u => (u.Id, u.ParentCourseId, u.ParentCourseTitle)));
        }

        [Fact]
        public void SearchUnitsParentCourseSearchesCurrentThenArchivedThenExtra()
        {
            var json = """
                {"serverTime":"2024-05-01T10:00:00","current":[{"id":"c1","title":"Current"}],
                 "archived":[{"id":"c1","title":"Archived"}],"extra":[{"id":"e1","title":"Extras"}]}
                """;

            // c1 is in current and archived, and the current one is found first; an unknown id
            // gives null, and a manifest with only a current list still works.
            Assert.Equal("Current", parser.SearchUnitsParentCourse("c1", json).Title);
            Assert.Equal("Extras", parser.SearchUnitsParentCourse("e1", json).Title);
            Assert.Null(parser.SearchUnitsParentCourse("x", json));
            Assert.Equal("Current", parser.SearchUnitsParentCourse("c1", """{"current":[{"id":"c1","title":"Current"}]}""").Title);
        }

        [Fact]
        public void SortAlphabeticAscendingSortsCoursesAndArchivedByTitle()
        {
            parser.Courses = new List<CourseItem> { new CourseItem { Title = "B" }, new CourseItem(), new CourseItem { Title = "A" } };
            parser.Archived = new List<CourseItem> { new CourseItem { Title = "Z" }, new CourseItem { Title = "Y" } };

            parser.SortCourses(ManifestParser.CourseSortMode.SortAlphabeticAscending);

            // A course with no title sorts before A, and Archived is sorted by the same rule.
            Assert.Equal(new[] { null, "A", "B" }, parser.Courses.Select(c => c.Title));
            Assert.Equal(new[] { "Y", "Z" }, parser.Archived.Select(c => c.Title));
        }

        [Theory]
        [InlineData(null, false, 0f)]
        [InlineData("", false, 0f)]
        [InlineData(" 2.5 ", true, 2.5f)]
        [InlineData("v2", false, 0f)]
        public void IsFloatParsesTrimmedNumbersOnly(string text, bool isFloat, float value)
        {
            // Null, empty and v2 all give false with 0; surrounding spaces are trimmed before the
            // number is read.
            Assert.Equal((isFloat, value), ManifestParser.IsFloat(text));
        }

        [Theory]
        [InlineData(true, OnlineStatus.Online, true)]
        [InlineData(false, OnlineStatus.Offline, true)]
        [InlineData(false, OnlineStatus.Online, false)]
        public void ParseForOfflinemodeKeepsListedCoursesWithDownloadedUnits(bool force, OnlineStatus status, bool narrowed)
        {
            // Narrowing happens when forced or when the status is not Online; Online without force
            // leaves every list as set.
            RenviniaElearning.RenviniaStatus.OnlineStatus = status;
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c1", Runs = new List<RunItem> { new RunItem() } });
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c2" });
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "w1", ParentCourseId = "c1", Downloaded = true });
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "w0", ParentCourseId = "c1" });
            // c1 has a run and a downloaded w1 beside w0, which is not downloaded, while c2 has
            // neither; narrowed, only c1 with w1 remains, CoursesWithRuns holds c1, and Archived,
            // holding only c2, empties.
            parser.Courses = new List<CourseItem> { new CourseItem { id = "c1" }, new CourseItem { id = "c2" } };
            parser.Archived = new List<CourseItem> { new CourseItem { id = "c2" } };

            parser.ParseForOfflinemode(force);

            if (narrowed)
            {
                Assert.Equal("w1", Assert.Single(Assert.Single(parser.Courses).Weeks).Id);
                Assert.Equal("c1", Assert.Single(parser.CoursesWithRuns).id);
                Assert.Empty(parser.Archived);
            }
            else
            {
                Assert.Equal(2, parser.Courses.Count);
                Assert.Single(parser.Archived);
            }
        }

        [Fact]
        public void ParseForOfflinemodeAttachesDownloadedUnitsOfACourseWithoutRuns()
        {
            // c1 is stored without runs, yet its downloaded week is still attached when forced.
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c1" });
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "w1", ParentCourseId = "c1", Downloaded = true });
            parser.Courses = new List<CourseItem> { new CourseItem { id = "c1" } };

            parser.ParseForOfflinemode(true);

            Assert.Equal("w1", Assert.Single(Assert.Single(parser.Courses).Weeks).Id);
        }

        [Fact]
        public void GetAssociatedWeeksAttachesStoredUnitsInSortOrder()
        {
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "b", ParentCourseId = "c1", Sort = 2 });
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "x", ParentCourseId = "c2" });
            Database.WeekCollection.Persist(new WeekItem { guid = Guid.NewGuid(), Id = "a", ParentCourseId = "c1", Sort = 1 });
            var course = new CourseItem { id = "c1" };

            // A null list and a null entry are passed over; c1 gets its stored weeks sorted by
            // Sort, a before b, and c2's week stays out.
            ManifestLoader.GetAssociatedWeeks(null);
            ManifestLoader.GetAssociatedWeeks(new List<CourseItem> { null, course });

            Assert.Equal(new[] { "a", "b" }, course.Weeks.Select(w => w.Id));
        }

        [Fact]
        public async Task EmergencyManifestRequestLeavesTheManifestAddress()
        {
            // Init sets the normal manifest address, which is read through reflection by field
            // name before and after the request.
            var oAuth = new OAuthHandler();
            oAuth.Init();
            var url = typeof(OAuthHandler).GetField("ManifestUrl", BindingFlags.NonPublic | BindingFlags.Instance);
            var normal = url.GetValue(oAuth);
            // With Emergency status the request is made, and the test expects the kept ManifestUrl
            // to be unchanged afterwards even when the request throws.
            RenviniaElearning.RenviniaStatus.OnlineStatus = OnlineStatus.Emergency;

            // No server answers here; only the address kept for the next request matters.
            try { await oAuth.GetManifest(); } catch (HttpRequestException) { }

            Assert.Equal(normal, url.GetValue(oAuth));
        }
    }
}
