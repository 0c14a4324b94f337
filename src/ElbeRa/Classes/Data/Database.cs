/*
 * Keeps the app's tickets, courses and weeks in a MarcelloDB store inside a "db" subfolder of the
 * app's local folder, with one data file per kind of record. InitDb opens the session, files and
 * collections into static properties, and every query method reads those properties, so InitDb has
 * to finish before any query runs. Most queries enumerate a whole collection with LINQ and filter
 * in memory; only the Guid lookups use the collection key. Several queries catch
 * ObjectDisposedException, which a closed session can raise while its collections are read.
 */
using ElbeRa.Classes.DataModel;
using MarcelloDB;
using MarcelloDB.Collections;
using MarcelloDB.Platform;
using MarcelloDB.uwp;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Windows.Storage;

namespace ElbeRa.Classes.Data
{
    /// <summary>
    /// Holds only static state, so one session and one set of collections serve the whole process.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Serialises session creation so that two concurrent InitDb calls cannot both see Session
        /// as null and open two sessions on the same folder.
        /// </summary>
        private static readonly object lockObject = new object();

        //gets or sets session to database
        public static Session Session
        {
            get; set;
        }

        //gets or sets tickets file
        public static CollectionFile TicketFile
        {
            get; set;
        }

        //gets or sets course file
        public static CollectionFile CourseFile
        {
            get; set;
        }

        //gets or sets week file
        public static CollectionFile WeekFile
        {
            get; set;
        }

        /// <summary>
        /// Ticket records keyed by their guid field; Find(Guid) looks up by that key.
        /// </summary>
        public static Collection<TicketResponseModel, Guid> TicketCollection
        {
            get; set;
        }

        //gets or sets Course collection
        public static Collection<CourseItem, Guid> CourseCollection
        {
            get; set;
        }

        //gets or sets Week collection
        public static Collection<WeekItem, Guid> WeekCollection
        {
            get; set;
        }

        //gets or sets unit indexes
        public static Collection<WeekItem, string, UnitIndexDefinition> UnitIndexes
        {
            // A second index on the week file, named "weeks", keyed by each week's Id string. A
            // null week yields a null key rather than an exception.
            get; set;
        }

        //Initialize database
        public static async System.Threading.Tasks.Task InitDb()
        {
            // Runs before the lock because C# forbids await inside a lock body. The folder is
            // created or opened, and DbFolder reassigned, on every call, even when a session
            // already exists.
            var dbFolder = await RenviniaElearning.LocalFolder.CreateFolderAsync("db", CreationCollisionOption.OpenIfExists);
            RenviniaElearning.DbFolder = dbFolder;

            //create or open db session
            lock (lockObject)
            {
                // After the first successful pass Session is non-null, so later calls reuse the
                // existing session and collections.
                if (Session == null)
                {
                    var platform = new Platform();
                    Session = new Session(platform, RenviniaElearning.DbFolder.Path);
                    // Each indexer call names a separate data file inside the session folder.
                    TicketFile = Session["tickets.dat"];
                    CourseFile = Session["courses.dat"];
                    WeekFile = Session["weeks.dat"];
                    try

                    {
                        TicketCollection = TicketFile.Collection<TicketResponseModel, Guid>("ticket", g => g.guid);
                        CourseCollection = CourseFile.Collection<CourseItem, Guid>("course", g => g.guid);
                        WeekCollection = WeekFile.Collection<WeekItem, Guid>("week", g => g.guid);
                        UnitIndexes = WeekFile.Collection<WeekItem, string, UnitIndexDefinition>("weeks", week => week?.Id);
                    }
                    catch (System.IO.FileLoadException f)
                    {
                        // The extra property tags the error report with the suspected cause, a
                        // journal that another session still holds open.
                        var dict = new Dictionary<string, string>();
                        dict.Add("InitDb", "Journal probably in use");
                        Crashes.TrackError(f, dict);
                        // Retries once with a fresh session. The retry swallows its own load
                        // errors, so a second failure goes unreported.
                        initRetry();
                    }
                    catch (AggregateException e)
                    {
                        // Only reported. Session stays assigned, so later InitDb calls skip setup
                        // and do not retry.
                        Crashes.TrackError(e);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the current session quietly, reopens the same three files and rebuilds all four
        /// collections in the same order as InitDb.
        /// </summary>
        public static void initRetry()
        {
            var platform = new Platform();
            LottieUWP.Utils.Utils.CloseQuietly(Session);
            Session = new Session(platform, RenviniaElearning.DbFolder.Path);
            TicketFile = Session["tickets.dat"];
            CourseFile = Session["courses.dat"];
            WeekFile = Session["weeks.dat"];
            try

            {
                TicketCollection = TicketFile.Collection<TicketResponseModel, Guid>("ticket", g => g.guid);
                CourseCollection = CourseFile.Collection<CourseItem, Guid>("course", g => g.guid);
                WeekCollection = WeekFile.Collection<WeekItem, Guid>("week", g => g.guid);
                UnitIndexes = WeekFile.Collection<WeekItem, string, UnitIndexDefinition>("weeks", week => week?.Id);
            }
            catch (System.IO.FileLoadException)
            {
            }
            catch (AggregateException)
            {
            }
        }

        public static CourseItem GetCourseItemByGuId(Guid id)
        {
            return CourseCollection.Find(id);
        }

        /// <summary>
        /// The id string is matched by scanning, not by the Guid key. When CourseCollection is
        /// null, the lifted comparison null &gt; 0 is false, so the method returns null.
        /// </summary>
        public static CourseItem GetCourseItemById(string id)
        {
            if (CourseCollection?.All?.Count() > 0)
            {
                return CourseCollection?.All?.FirstOrDefault(c => c.id == id);
            }
            return null;
        }

        /// <summary>
        /// Returns null when no collection exists or no ticket matches.
        /// </summary>
        public static TicketResponseModel GetTicketById(string id)
        {
            return TicketCollection?.All.FirstOrDefault(c => c.id == id);
        }

        public static TicketResponseModel GetTicketByRequesterId(string id)
        {
            return TicketCollection?.All.FirstOrDefault(c => c.requester_id == id);
        }

        public static List<TicketResponseModel> GetTicketByRequesterMail(string mail)
        {
            return TicketCollection?.All.Where(c => c.requester_email == mail).ToList();
        }

        /// <summary>
        /// Returns null, not an empty list, when TicketCollection is null.
        /// </summary>
        public static List<TicketResponseModel> GetUnsentTickets(string renviniaId)
        {
            return TicketCollection?.All.Where(c => c.RenviniaId == renviniaId).Where(c => c.Unsent).ToList();
        }

        public static List<TicketResponseModel> GetAllTickets(string renviniaId)
        {
            try
            {
                // A null TicketCollection makes this return null; a disposed session falls through
                // to an empty list instead.
                return TicketCollection?.All.Where(c => c.RenviniaId == renviniaId).OrderByDescending(c => c.id).ToList();
            }
            catch (ObjectDisposedException) { }
            return new List<TicketResponseModel>();
        }

        /// <summary>
        /// Returns the highest-id ticket for the user whose status is still below CLOSED. For
        /// tickets with ids 9 (closed) and 7 (open), it returns ticket 7, or null when none
        /// qualify.
        /// </summary>
        public static TicketResponseModel GetNewestTicket(string renviniaId)
        {
            var tickets = TicketCollection?.All.Where(c => c.RenviniaId == renviniaId).ToList();
            if (tickets != null && tickets?.Count > 0)
            {
                return tickets.OrderByDescending(c => c.id).Where(c => c.status < (int)TicketResponseModel.TicketStatus.CLOSED).FirstOrDefault();
            }
            return null;
        }

        public static int NumGetAllWeeks()
        {
            return WeekCollection.All.Count();
        }

        public static int NumGetAllCourses()
        {
            return CourseCollection.All.Count();
        }

        public static int NumGetAllCoursesWithWeeks()
        {
            return CourseCollection.All.Where(c => c.WeekIds.Count > 0).Count();
        }

        /// <summary>
        /// Gives 0 when the session has already been disposed.
        /// </summary>
        public static int NumGetAllWeeksDownloaded()
        {
            try
            { 
                return WeekCollection.All.Where(c => c.Downloaded == true).Count();
            }
            catch (ObjectDisposedException)
            {
                return 0;
            }
        }

        public static List<CourseItem> GetAllCourses()
        {
            return CourseCollection.All.OrderBy(c => c.Sort).ToList();
        }

        public static List<CourseItem> GetAllCoursesWithWeeks()
        {
            return CourseCollection.All.Where(c => c.WeekIds?.Count > 0).OrderBy(c => c.Sort).ToList();
        }

        /// <summary>
        /// Collects each parent course once, in the order its first downloaded week appears.
        /// </summary>
        public static List<CourseItem> GetAllCoursesWithDownloadedWeeks()
        {
            var list = new List<CourseItem>();

            var wks = WeekCollection.All.Where(c => c.Downloaded).ToList();

            foreach (var downloadedWeek in wks)
            {
                var exists = list.Count(c => c.id == downloadedWeek.ParentCourseId);
                // A week whose parent course is not stored adds no entry.
                if (exists == 0 && GetCourseItemById(downloadedWeek.ParentCourseId) is CourseItem course)
                {
                    list.Add(course);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a comma-separated list with a trailing comma. For downloaded weeks whose parents
        /// are "a", "b" and "a", it returns "a,b,"; with none, it returns an empty string.
        /// </summary>
        public static string GetAllCourseIdsWithDownloadedWeeks()
        {
            var ret = "";
            var list = new List<CourseItem>();

            var wks = WeekCollection.All.Where(c => c.Downloaded).ToList();

            foreach (var downloadedWeek in wks)
            {
                var exists = list.Count(c => c.id == downloadedWeek.ParentCourseId);
                if (exists == 0)
                {
                    // These placeholder items serve only the duplicate check and are never
                    // returned.
                    list.Add(new CourseItem { id = downloadedWeek.ParentCourseId });
                    ret += downloadedWeek.ParentCourseId + ",";
                }
            }
            return ret;
        }

        /// <summary>
        /// Changes the course objects passed in: each course with week ids gets a new Weeks
        /// collection holding only its downloaded weeks from the store. Courses left with no
        /// downloaded weeks are omitted from the result but keep the new, empty Weeks.
        /// </summary>
        public static List<CourseItem> GetCoursesWithDownloadedWeeksFromCollection(List<CourseItem> collection)
        {
            var list = new List<CourseItem>();
            var collectionCopy = new List<CourseItem>();
            collectionCopy = collection.Where(c => c.WeekIds.Count > 0).ToList();

            foreach (var course in collectionCopy)
            {
                // Empties the old collection first, so anything still bound to it also shows no
                // weeks.
                course.Weeks?.Clear();
                course.Weeks = new System.Collections.ObjectModel.ObservableCollection<WeekItem>();
                foreach (var weekId in course.WeekIds)
                {
                    var week = GetWeekItemById(weekId);
                    // Ids with no stored week are skipped silently.
                    if (week != null && week.Downloaded)
                    {
                        course.Weeks.Add(week);
                    }
                }
                if (course.Weeks.Count > 0)
                {
                    list.Add(course);
                }
            }
            return list;
        }

        public static WeekItem GetWeekItemById(string id)
        {
            return WeekCollection.All.FirstOrDefault(c => c.Id == id);
        }

        public static List<WeekItem> GetWeekItemsByCourseId(string parentCourseId)
        {
            return WeekCollection.All.Where(c => c.ParentCourseId == parentCourseId).OrderBy(w => w.Sort).ToList();
        }

        public static List<WeekItem> GetDownloadedWeekItemsByCourseId(string parentCourseId)
        {
            return WeekCollection.All.Where(w => w.ParentCourseId == parentCourseId && w.Downloaded).OrderBy(w => w.Sort).ToList();
        }

        /// <summary>
        /// Reads the weeks embedded in the stored course record, not WeekCollection.
        /// </summary>
        public static WeekItem GetWeekItemByWithCourseId(string weekId, Guid courseId)
        {
            return CourseCollection.Find(courseId).Weeks.FirstOrDefault(w => w.Id == weekId);
        }

        /// <summary>
        /// Searches the weeks stored inside each course, with courses in Sort order, and returns
        /// the first match; it does not consult WeekCollection.
        /// </summary>
        public static WeekItem GetWeekItemByWeekId(string weekId)
        {
            foreach (var course in GetAllCourses())
            {
                var week = course.Weeks?.FirstOrDefault(w => w.Id == weekId);
                if (week != null)
                {
                    return week;
                }
            }
            return null;
        }
    }
}
