/*
 * Tests the static Database queries against a real store on disk. The constructor makes a
 * temporary folder and opens a session there, filling Database's static files and collections.
 * Each test persists items straight into those collections and then calls the query methods.
 * Dispose clears the shared status, closes the session and deletes the folder. Open and Close are
 * internal so the helpdesk tests open and reset the store the same way; since the statics are
 * shared, anything a test leaves set would reach the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using MarcelloDB;
using Xunit;

namespace ElbeRa.Tests
{
    /// <summary>
    /// Each test opens the store in its own temporary folder, as Database.InitDb does, and closes it
    /// and clears Database's statics at the end.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives each test its own folder; xUnit builds a new instance for
        /// every test, so no test sees another's store.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "elbera-db-" + Guid.NewGuid());

        public DatabaseTests()
        {
            Directory.CreateDirectory(folder);
            Open(folder);
        }

        /// <summary>
        /// What InitDb does once it has the db folder.
        /// </summary>
        internal static void Open(string folder)
        {
            // The session must exist first: the three files are taken from it by name, and each
            // collection is taken from its file.
            Database.Session = new Session(new MarcelloDB.uwp.Platform(), folder);
            Database.TicketFile = Database.Session["tickets.dat"];
            Database.CourseFile = Database.Session["courses.dat"];
            Database.WeekFile = Database.Session["weeks.dat"];
            // Tickets, courses and weeks are keyed by their guid; the read-back test persists one
            // week twice under the same guid and expects a single record.
            Database.TicketCollection = Database.TicketFile.Collection<TicketResponseModel, Guid>("ticket", g => g.guid);
            Database.CourseCollection = Database.CourseFile.Collection<CourseItem, Guid>("course", g => g.guid);
            Database.WeekCollection = Database.WeekFile.Collection<WeekItem, Guid>("week", g => g.guid);
            // A second collection over the same weeks file, under another name, keyed by the
            // week's Id through UnitIndexDefinition; the ?. gives a null key for a null week.
            Database.UnitIndexes = Database.WeekFile.Collection<WeekItem, string, UnitIndexDefinition>("weeks", week => week?.Id);
        }

        internal static void Close()
        {
            // The ?. lets Close run when no session is open; the session is disposed before it is
            // dropped, and the read-back test then reopens the same folder and expects its data.
            Database.Session?.Dispose();
            Database.Session = null;
            Database.TicketFile = Database.CourseFile = Database.WeekFile = null;
            Database.TicketCollection = null;
            Database.CourseCollection = null;
            Database.WeekCollection = null;
            Database.UnitIndexes = null;
        }

        public void Dispose()
        {
            // The data transfer test sets RenviniaStatus; clearing it here keeps that status from
            // reaching the next test.
            RenviniaElearning.RenviniaStatus = null;
            Close();
            // The recursive delete removes the store files the session wrote; it runs after Close
            // has disposed the session.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Status defaults to 2, which TicketStatusReadsAsTheHelpdeskNamesIt reads as Open; every
        /// call makes a fresh guid, so each ticket is a separate record.
        /// </summary>
        private static TicketResponseModel Ticket(string id, string user, int status = 2, bool unsent = false)
        {
            return new TicketResponseModel { guid = Guid.NewGuid(), id = id, RenviniaId = user, status = status, Unsent = unsent };
        }

        private static WeekItem Week(string id, string course, int sort, bool downloaded = false)
        {
            return new WeekItem { guid = Guid.NewGuid(), Id = id, ParentCourseId = course, Sort = sort, Downloaded = downloaded };
        }

        [Fact]
        public void TicketsAreListedPerUserHighestIdFirstAndUnsentOnesApart()
        {
            Database.TicketCollection.Persist(Ticket("11", "u1"));
            Database.TicketCollection.Persist(Ticket("13", "u1", unsent: true));
            Database.TicketCollection.Persist(Ticket("12", "u2", unsent: true));

            // Both of u1's tickets come back with the higher id first; u2's unsent ticket is in
            // neither list, and the unsent list of u1 holds only 13.
            Assert.Equal(new[] { "13", "11" }, Database.GetAllTickets("u1").Select(t => t.id));
            Assert.Equal(new[] { "13" }, Database.GetUnsentTickets("u1").Select(t => t.id));
        }

        [Fact]
        public void NewestTicketIsTheHighestIdNotClosedOfTheUser()
        {
            Database.TicketCollection.Persist(Ticket("21", "u1", status: 3));
            Database.TicketCollection.Persist(Ticket("22", "u1", status: 5));
            Database.TicketCollection.Persist(Ticket("23", "u2"));
            Database.TicketCollection.Persist(Ticket("24", "u4", status: 5));

            // u1's highest id is 22, but its status 5 reads as Closed, so 21 is the newest; u3 has
            // no ticket and u4's only ticket is closed, so both give null.
            Assert.Equal("21", Database.GetNewestTicket("u1").id);
            Assert.Null(Database.GetNewestTicket("u3"));
            Assert.Null(Database.GetNewestTicket("u4"));
        }

        [Fact]
        public void CourseIsFoundByIdAndOnlyCoursesWithWeeksAreListedInSortOrder()
        {
            // An empty store gives null for an unknown id.
            Assert.Null(Database.GetCourseItemById("c1"));

            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c1", Sort = 2, WeekIds = new List<string> { "w1" } });
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c2", Sort = 1, WeekIds = new List<string> { "w2" } });
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c3", Sort = 0, WeekIds = new List<string>() });
            // c3 has an empty WeekIds list and c4 has none at all, so neither is listed; c2 comes
            // before c1 because its Sort of 1 is lower than 2.
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c4", Sort = 0 });

            Assert.Equal(2, Database.GetCourseItemById("c1").Sort);
            Assert.Equal(new[] { "c2", "c1" }, Database.GetAllCoursesWithWeeks().Select(c => c.id));
        }

        [Fact]
        public void WeeksOfACourseComeInSortOrderAndDownloadedOnesAreCounted()
        {
            // w4 is persisted and then destroyed, so it must count nowhere: c1 lists w2 (Sort 1)
            // then w1 (Sort 3), and only w1 and w3 count as downloaded.
            var removed = Week("w4", "c1", 0, downloaded: true);
            Database.WeekCollection.Persist(Week("w1", "c1", 3, downloaded: true));
            Database.WeekCollection.Persist(Week("w2", "c1", 1));
            Database.WeekCollection.Persist(Week("w3", "c2", 2, downloaded: true));
            Database.WeekCollection.Persist(removed);
            Database.WeekCollection.Destroy(removed.guid);

            Assert.Equal(new[] { "w2", "w1" }, Database.GetWeekItemsByCourseId("c1").Select(w => w.Id));
            Assert.Equal(2, Database.NumGetAllWeeksDownloaded());
        }

        [Fact]
        public void EachStoredCourseWithDownloadedWeeksIsListedOnce()
        {
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c1", WeekIds = new List<string> { "w1", "w3" } });
            Database.CourseCollection.Persist(new CourseItem { guid = Guid.NewGuid(), id = "c2", WeekIds = new List<string> { "w4" } });
            Database.WeekCollection.Persist(Week("w1", "c1", 0, downloaded: true));
            // w2 is downloaded but its course is not stored, so no course appears for it; c1 has
            // two downloaded weeks and is still listed once, and both queries, over the store and
            // over a given course list, must agree.
            Database.WeekCollection.Persist(Week("w2", "gone", 0, downloaded: true));
            Database.WeekCollection.Persist(Week("w3", "c1", 1, downloaded: true));
            Database.WeekCollection.Persist(Week("w4", "c2", 0, downloaded: true));

            Assert.Equal(new[] { "c1", "c2" }, Database.GetAllCoursesWithDownloadedWeeks().Select(c => c.id));
            Assert.Equal(new[] { "c1", "c2" }, Database.GetCoursesWithDownloadedWeeksFromCollection(Database.GetAllCourses()).Select(c => c.id));
        }

        [Fact]
        public void StoredDataIsReadBackByANewSessionOnTheSameFolder()
        {
            var week = Week("w1", "c1", 0, downloaded: true);
            Database.TicketCollection.Persist(Ticket("31", "u1"));
            Database.WeekCollection.Persist(week);
            // The same week persisted again under its guid replaces the first record, so after
            // reopening there is one week and it is no longer downloaded.
            week.Downloaded = false;
            Database.WeekCollection.Persist(week);
            Close();

            Open(folder);

            Assert.Equal("31", Database.GetTicketById("31").id);
            Assert.Equal(0, Database.NumGetAllWeeksDownloaded());
            Assert.Single(Database.WeekCollection.All);
        }

        [Fact]
        public void ClosedSessionGivesNoTicketsAndNoDownloadedWeeks()
        {
            Database.TicketCollection.Persist(Ticket("41", "u1"));
            Database.WeekCollection.Persist(Week("w1", "c1", 0, downloaded: true));
            // Only the session is disposed while the collection fields still point into it; the
            // queries are expected to give empty and zero results, not throw.
            Database.Session.Dispose();

            Assert.Empty(Database.GetAllTickets("u1"));
            Assert.Equal(0, Database.NumGetAllWeeksDownloaded());
        }

        [Fact]
        public async Task DataTransferListsDownloadedUnitsGroupedByCourseInSortOrder()
        {
            // The parse reads RenviniaStatus, so Online is set first; the units are built from one
            // template by swapping its id, giving Biology w3, w1 and w4 in that order and
            // Chemistry w2.
            RenviniaElearning.RenviniaStatus = new RenviniaStatus { OnlineStatus = OnlineStatus.Online };
            const string unit = """{"id":"w0","currentFile":"w0.zip","currentFileSize":"10","availableFiles":[{}]}""";
            await new ManifestParser().ParseManifestString("""{"serverTime":"2024-05-01T10:00:00","current":[{"id":"c1","title":"Biology","units":["""
                + string.Join(",", new[] { "w3", "w1", "w4" }.Select(id => unit.Replace("w0", id)))
                + """]},{"id":"c2","title":"Chemistry","units":[""" + unit.Replace("w0", "w2") + "]}]}");
            // Every unit except w4 is marked downloaded and persisted again, so w4 must be left
            // out of the grouping.
            foreach (var week in Database.WeekCollection.All.Where(w => w.Id != "w4").ToList())
            {
                week.Downloaded = true;
                Database.WeekCollection.Persist(week);
            }
            var model = new DataTransferViewModel();

            await model.Init();

            Assert.Equal(new object[] { "Biology", "Chemistry" }, model.UnitsGrouped.Select(g => g.Key));
            // Biology keeps the manifest's unit order w3 then w1, and TotalItems counts the three
            // downloaded units across both groups.
            Assert.Equal(new[] { "w3", "w1" }, model.UnitsGrouped[0].Cast<WeekItem>().Select(w => w.Id));
            Assert.Equal(3, model.TotalItems);
        }
    }
}
