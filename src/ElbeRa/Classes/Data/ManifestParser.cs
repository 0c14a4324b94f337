/*
 * Turns a JSON manifest of courses, grouped under the current, archived and extra keys, into
 * CourseItem and WeekItem objects kept in the parser's public lists, and parses a separate
 * classroom JSON into ClassRoomItem entries with local profile image paths. The main path runs
 * from Parse, which reads a file, to ParseManifestString, which resets the lists and keeps only
 * courses with a unit that lists availableFiles. ParseCollection and ParseUnits then build the
 * items on a worker thread, merging each unit with its stored copy in Database and persisting it.
 * HandleOfflineMode and AssignCourseToCollection decide which list receives each course, while
 * events report the total count and each finished course. ParseForOfflinemode and
 * ShowDownloadedOnly narrow the results to courses with downloaded units, so they need Courses,
 * Archived and Extra to be filled first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;

namespace ElbeRa.Classes.Data
{
    /// <summary>
    /// Results live on the instance. Parse methods assign new lists rather than clearing old ones,
    /// so a caller that kept a reference to an earlier list still sees that list's contents.
    /// </summary>
    public class ManifestParser
    {
        /// <summary>
        /// Filled by AssignCourseToCollection with courses marked neither archived nor extra.
        /// ParseForOfflinemode replaces it with database copies.
        /// </summary>
        public List<CourseItem> Courses = new List<CourseItem>();
        public List<CourseItem> Archived = new List<CourseItem>();
        public List<CourseItem> Extra = new List<CourseItem>();
        /// <summary>
        /// These three lists are set only by ShowDownloadedOnly, which builds them from the primary
        /// lists.
        /// </summary>
        public List<CourseItem> CoursesDownloaded = new List<CourseItem>();
        public List<CourseItem> ArchivedDownloaded = new List<CourseItem>();
        public List<CourseItem> ExtraDownloaded = new List<CourseItem>();
        /// <summary>
        /// Receives units only while the current collection is parsed, because ParseUnits adds to
        /// it only when addCurrentUnits is true.
        /// </summary>
        public List<WeekItem> Weeks = new List<WeekItem>();
        /// <summary>
        /// Subset of Courses whose Runs list has at least one entry. It is rebuilt after each
        /// manifest parse and in ParseForOfflinemode.
        /// </summary>
        public List<CourseItem> CoursesWithRuns = new List<CourseItem>();
        public List<ClassRoomItem> ClassRooms = new List<ClassRoomItem>();
        public string S_ServerTime = "";


        // Parser stuff
        private readonly string _pathCurrent = "current";
        private readonly string _pathArchived = "archived";
        private readonly string _pathExtra = "extra";

        private bool debugClassroom = true;

        private readonly bool _debugManifest;
        private readonly bool _debugCourse;
        private bool manifestOk;

        /// <summary>
        /// Incremented once for each course that passes the unit filter in ParseCollection.
        /// ParseManifestString does not reset it, so the count grows across parses on the same
        /// instance.
        /// </summary>
        public int CoursesParsed;
        /// <summary>
        /// Counts courses after ParseJArray has filtered them, so courses without a unit that
        /// carries availableFiles are not included.
        /// </summary>
        public int NumTotalCourses;
        public int NumCurrentCourses;
        public int NumExtraCourses;
        public int NumArchivedCourses;
        /// <summary>
        /// Set by Parse from its argument. It selects the branch in ParseUnits that reuses the
        /// stored unit instead of rebuilding and persisting it.
        /// </summary>
        public bool SkipUnitParsing;
        /// <summary>
        /// Becomes true only when FireCompleted runs while at least one handler is subscribed.
        /// </summary>
        public bool Complete;
        public bool CourseComplete;
        /// <summary>
        /// ServerTime comes from the manifest's serverTime value. LocalTime is derived from it by
        /// AdjustLocalTime.
        /// </summary>
        public DateTime ServerTime;
        public DateTime LocalTime;
        public double ClientTimeAdjustment;

        /// <summary>
        /// Only SortAlphabeticAscending changes any order in SortCourses. The other values leave
        /// the lists as they are.
        /// </summary>
        public enum CourseSortMode
        {
            SortAlphabeticAscending = 0,
            SortAlphabeticDescending = 1,
            SortDateAscending = 2,
            SortDateDescending = 3
        }


        // Handler
        public event CompletedEventHandler Completed;
        public delegate void CompletedEventHandler(object sender, EventArgs e); // 1. Declare: CompletedEventHandler: Type of delegate to be used
        /// <summary>
        /// The delegate is copied to a local first, so an unsubscribe between the null check and
        /// the call cannot leave a null to invoke.
        /// </summary>
        private void FireCompleted(EventArgs e)
        {
            CompletedEventHandler handler = Completed; // 2. Set handler
            if (handler != null)
            {
                Complete = true;
                handler(this, e); // 3. Fireing the event.
            }
        }


        public event NumAllCoursesKnownEventHandler NumAllCoursesKnown;
        public delegate void NumAllCoursesKnownEventHandler(object sender, EventArgs e, int totalCourses);
        /// <summary>
        /// ParseManifestString raises this event once, before any course is parsed, so listeners
        /// know the total before the per-course events begin.
        /// </summary>
        private void FireNumAllCoursesKnown(EventArgs e, int totalCourses)
        {
            NumAllCoursesKnownEventHandler handler = NumAllCoursesKnown;
            if (handler != null) handler(this, e, totalCourses);
        }

        public event AllCourseLoadedEventHandler AllCourseLoaded;
        public delegate void AllCourseLoadedEventHandler(object sender, EventArgs e, int totalCourses);
        private void FireAllCourseLoaded(EventArgs e, int totalCourses)
        {
            AllCourseLoadedEventHandler handler = AllCourseLoaded;
            if (handler != null) handler(this, e, totalCourses);
        }

        // Handler
        public event CourseLoadedEventHandler CourseLoaded;
        public delegate void CourseLoadedEventHandler(object sender, EventArgs e, CourseItem course);
        /// <summary>
        /// The raise in ParseCollection happens inside Task.Run, so handlers run on a worker
        /// thread, not on the caller's thread.
        /// </summary>
        private void FireCourseLoaded(EventArgs e, CourseItem course)
        {
            CourseLoadedEventHandler handler = CourseLoaded; // 2. Set handler        
            if (handler != null) handler(this, e, course); // 3. Fireing the event.      

        }


        /// <summary>
        /// Rebuilds ClassRooms from the classrooms array and derives the display strings. On a
        /// local network it downloads student images, then sets each student's LocalProfileImage to
        /// the cached file or to the packaged default image.
        /// </summary>
        public async Task<List<ClassRoomItem>> ParseClassroom(string json)
        {
            var jObject = Newtonsoft.Json.Linq.JObject.Parse(json);

            var s_serverTime = jObject["serverTime"]?.ToString();
            // Without serverTime, the default DateTime is kept and LastSynchedDate is left unset
            // below. DateTime.Parse here uses the current culture.
            var serverTime = (s_serverTime != null) ? DateTime.Parse(s_serverTime) : new DateTime();
            var classrooms = Newtonsoft.Json.Linq.JArray.Parse(jObject["classrooms"]?.ToString() ?? string.Empty);
            ClassRooms = new List<ClassRoomItem>();

            foreach (var classroomToken in classrooms)
            {
                var classRoomItem = Newtonsoft.Json.JsonConvert.DeserializeObject<ClassRoomItem>(classroomToken.ToString());
                if (classRoomItem != null)
                {
                    try
                    {
                        // LastSynchedDate gets a " // " prefix followed by day.month.year and a
                        // 24-hour time. The catch covers a FormatException from the formatting
                        // call.
                        if (s_serverTime != null)
                        {
                            classRoomItem.LastSynchedDate = " // " + serverTime.ToString("dd.MM.yyyy HH:mm");
                        }
                    }
                    catch (FormatException) { }

                    // This takes the first student whose current unit has a title.
                    var currentUnit = classRoomItem.Students?.FirstOrDefault(s => !string.IsNullOrEmpty(s.CurrentUnit?.Title))?.CurrentUnit;

                    if (currentUnit != null)
                    {
                        // Unit dates are parsed with the invariant culture, unlike serverTime
                        // above. Both dates are shown as day.month.year.
                        var startDate = DateTime.Parse(currentUnit.StartDate, CultureInfo.InvariantCulture);
                        var endDate = DateTime.Parse(currentUnit.EndDate, CultureInfo.InvariantCulture);
                        classRoomItem.CurrentUnitTitle = "CURRENT UNIT // " + currentUnit.Title;
                        classRoomItem.CurrentUnitDate = " // " + startDate.ToString("dd.MM.yyyy") + " - " + endDate.ToString("dd.MM.yyyy");
                    }



                    ClassRooms.Add(classRoomItem);
                }
            }


            // The ProfileImages folder in temporary storage is created on first use and opened as
            // it is on later calls.
            var profileImageFolder =
                await ApplicationData.Current.TemporaryFolder.CreateFolderAsync("ProfileImages",
                    CreationCollisionOption.OpenIfExists);


            // The folder listing is taken once, before the download loop, so fileExists below
            // reflects the files that were present at this moment.
            var files = await profileImageFolder.GetFilesAsync();

            foreach (var classroom in ClassRooms)
            {
                foreach (var student in classroom.Students ?? new List<StudentItem>())
                {
                    // Images are fetched only when the status is LocalNetwork or
                    // LocalNetworkOffline. Under any other status, only cached files can match.
                    if (RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetwork || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetworkOffline)
                    {
                        if (!string.IsNullOrEmpty(student.ProfileImage) && student.ProfileImage != "")
                        {
                            // Download profile image from any URL
                            await FileHelpers.SaveFileFromUriAsync(
                                new Uri(student.ProfileImage),
                            "ProfileImages",
                            NameCollisionOption.ReplaceExisting
                            );
                        }
                    }

                    var fileExists = false;

                    try
                    {
                        // Matching compares the last path segment of the image URL with cached
                        // file names using ordinal, case-sensitive Equals. Any exception, for
                        // example one raised by Path.GetFileName, counts as no match.
                        fileExists = files.Any(f => f.Name.Equals(Path.GetFileName(student.ProfileImage)));
                    }
                    catch (Exception) { fileExists = false; }

                    if (fileExists)
                    {
                        student.LocalProfileImage =
                            $"{ApplicationData.Current.TemporaryFolder.Path}/ProfileImages/{Path.GetFileName(student.ProfileImage)}";
                    }

                    // Students without a matching cached file get the packaged default profile
                    // image.
                    if (!fileExists)
                    {
                        student.LocalProfileImage =
                            $"ms-appx:///Assets/Images/defaultProfile.png";
                    }

                    // HasUnits becomes true only when Units is non-null and non-empty.
                    student.HasUnits = false;

                    if (student.Units != null)
                    {
                        if (student.Units.Count > 0) student.HasUnits = true;

                        // A student with exactly one unit gets a second, blank unit appended, so
                        // such a student ends up with two entries. A student with zero units or
                        // two or more units is left unchanged.
                        if (student.Units.Count == 1)
                        {
                            var newUnit = new StudentUnitItem()
                            {
                                Title = "",
                                Id = "",
                                Progress = "",
                                Tasks = new List<StudentTaskItem>()
                            };

                            student.Units.Add(newUnit);
                        }
                    }
                }
            }

            return ClassRooms;
        }

        /// <summary>
        /// Builds a dictionary of every course in the three groups, keyed by the id string. Unlike
        /// ParseManifestString, it applies no unit filter and shows no dialogs, so JSON errors
        /// reach the caller.
        /// </summary>
        public Dictionary<string, CourseItem> ParseAllCoursesFromManifest(string json)
        {
            var jObject = Newtonsoft.Json.Linq.JObject.Parse(json);
            var coursesById = new Dictionary<string, CourseItem>();

            // This local function writes into coursesById. Because the groups are visited in the
            // order current, archived, extra, the first course with a given id wins, and later
            // duplicates are skipped.
            void ParseCourses(Newtonsoft.Json.Linq.JArray courses)
            {
                foreach (var token in courses)
                {
                    if (token["id"] != null)
                    {
                        var courseId = token["id"].ToString();
                        if (!coursesById.ContainsKey(courseId))
                        {
                            var course = Newtonsoft.Json.JsonConvert.DeserializeObject<CourseItem>(token.ToString());
                            coursesById.Add(courseId, course);
                        }
                    }
                }
            }

            if (jObject.ContainsKey(_pathCurrent))
            {
                // The as-cast means a key whose value is not an array is ignored instead of
                // raising an error.
                var currentCourses = jObject[_pathCurrent] as Newtonsoft.Json.Linq.JArray;
                if (currentCourses != null)
                {
                    ParseCourses(currentCourses);
                }
            }

            if (jObject.ContainsKey(_pathArchived))
            {
                var archivedCourses = jObject[_pathArchived] as Newtonsoft.Json.Linq.JArray;
                if (archivedCourses != null)
                {
                    ParseCourses(archivedCourses);
                }
            }

            if (jObject.ContainsKey(_pathExtra))
            {
                var extraCourses = jObject[_pathExtra] as Newtonsoft.Json.Linq.JArray;
                if (extraCourses != null)
                {
                    ParseCourses(extraCourses);
                }
            }

            // Handle server time
            if (jObject.ContainsKey("serverTime") && jObject["serverTime"] != null)
            {
                try
                {
                    // serverTime is parsed with the current culture. If it cannot be parsed,
                    // ServerTime keeps its previous value.
                    ServerTime = DateTime.Parse(jObject["serverTime"].ToString());
                }
                catch (FormatException)
                {
                }
            }
            return coursesById;
        }

        /// <summary>
        /// Returns the first course whose id equals courseId, searching current, then archived,
        /// then extra. An invalid or empty manifest returns null and shows a dialog. A course that
        /// is not found returns null without a dialog.
        /// </summary>
        public CourseItem? SearchUnitsParentCourse(string courseId, string json)
        {
            Newtonsoft.Json.Linq.JObject jObject;

            try
            {
                jObject = Newtonsoft.Json.Linq.JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonReaderException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return null;
            }

            if (!jObject.HasValues)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading"), "");
                return null;
            }

            var containsCurrent = jObject.ContainsKey(_pathCurrent);
            var containsArchived = jObject.ContainsKey(_pathArchived);
            var containsExtra = jObject.ContainsKey(_pathExtra);

            // The data-empty dialog appears only when none of the three keys exists. If a single
            // key is present, its array is searched, even when it is empty.
            if (!containsCurrent && !containsExtra && !containsArchived)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestDataEmpty"), "");
                return null;
            }

            // A missing key becomes the text "[]", which parses to an empty array, so the loops
            // below simply find nothing.
            var currentCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathCurrent]?.ToString() ?? "[]");
            var archivedCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathArchived]?.ToString() ?? "[]");
            var extraCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathExtra]?.ToString() ?? "[]");

            // A missing or unparsable serverTime keeps the last known ServerTime.
            if (DateTime.TryParse(jObject["serverTime"]?.ToString(), out var serverTime)) ServerTime = serverTime;

            foreach (var token in currentCourses)
            {
                var result = SearchCourseId(courseId, token);
                if (result != null)
                {
                    return result;
                }
            }

            foreach (var token in archivedCourses)
            {
                var result = SearchCourseId(courseId, token);
                if (result != null)
                {
                    return result;
                }
            }

            foreach (var token in extraCourses)
            {
                var result = SearchCourseId(courseId, token);
                if (result != null)
                {
                    return result;
                }
            }

            // Return null if no matching course is found
            return null;
        }

        /// <summary>
        /// The id token's string form must equal courseId exactly. Only the matching token is
        /// deserialized into a CourseItem.
        /// </summary>
        private CourseItem SearchCourseId(string courseId, Newtonsoft.Json.Linq.JToken item)
        {
            if (item["id"] != null && item["id"].ToString() == courseId)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CourseItem>(item.ToString());
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Returns false for invalid JSON, an empty object, a manifest with none of the three keys,
        /// or a cancelled init token. Otherwise it returns true after the three collections have
        /// been parsed into the public lists.
        /// </summary>
        public async Task<bool> ParseManifestString(string json)
        {
            var ok = true;

            // Reset the lists of courses and units.
            Courses = new List<CourseItem>();
            // CoursesWithRuns is replaced after parsing, but the three Downloaded lists are not
            // reset here.
            Archived = new List<CourseItem>();
            Extra = new List<CourseItem>();
            Weeks = new List<WeekItem>();

            // Parse the JSON manifest.
            Newtonsoft.Json.Linq.JObject jObject;
            try
            {
                jObject = Newtonsoft.Json.Linq.JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonReaderException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return false;
            }

            if (!jObject.HasValues)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading"), "");
                return false;
            }

            var containsCurrent = jObject.ContainsKey(_pathCurrent);
            var containsArchived = jObject.ContainsKey(_pathArchived);
            var containsExtra = jObject.ContainsKey(_pathExtra);
            if (!containsCurrent && !containsExtra && !containsArchived)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestDataEmpty"), "");
                return false;
            }

            // Parse each collection.
            var currentCourses = ParseJArray(jObject, _pathCurrent);
            // Each array holds only the courses that pass the availableFiles filter in
            // ParseJArray. A missing key gives an empty array, not null.
            var archivedCourses = ParseJArray(jObject, _pathArchived);
            var extraCourses = ParseJArray(jObject, _pathExtra);

            // Update manifest counts and server time.
            NumTotalCourses = (extraCourses?.Count + archivedCourses?.Count) + (currentCourses?.Count) ?? 0;
            NumCurrentCourses = currentCourses?.Count ?? 0;
            NumExtraCourses = extraCourses?.Count ?? 0;
            NumArchivedCourses = archivedCourses?.Count ?? 0;
            FireNumAllCoursesKnown(EventArgs.Empty, NumTotalCourses);
            // If serverTime is missing or cannot be parsed, UtcNow is used, unlike in
            // SearchUnitsParentCourse, which keeps the old ServerTime.
            ServerTime = DateTime.TryParse(jObject["serverTime"]?.ToString(), out var serverTime) ? serverTime : DateTime.UtcNow;
            // This call must come after ServerTime is assigned, because LocalTime is computed from
            // it.
            AdjustLocalTime();

            // The three collections are parsed off the calling thread, in the order current,
            // archived, extra. The flags passed decide which collection AssignCourseToCollection
            // fills, through the offline filter in HandleOfflineMode.
            await Task.Run(() =>
            {
                // Order matters. Only the current collection feeds Weeks and course.Weeks, and
                // each call starts its own sort index at 0. The returned lists are discarded; the
                // public lists are filled through HandleOfflineMode instead.
                ParseCollection(currentCourses, true);
                ParseCollection(archivedCourses, false, true);
                ParseCollection(extraCourses, false, false, true);
            });

            // A course whose Runs is null yields a null count, which compares as false, so that
            // course is left out.
            CoursesWithRuns = Courses?.Where(c => c.Runs?.Count > 0).ToList();
            if (CoursesWithRuns == null)
            {
                CoursesWithRuns = new List<CourseItem>();
            }

            // Cancellation is checked only after all three collections are parsed, so the lists
            // stay filled even though false is returned.
            if (RenviniaElearning.InitDataCancelToken.IsCancellationRequested)
            {
                return false;
            }

            // A logout noticed here cancels the shared init token for later work, but this call
            // still returns true.
            if (RenviniaElearning.WasLoggedOut || RenviniaElearning.ManualLoggedOut)
            {
                RenviniaElearning.InitDataCancelToken.Cancel();
            }

            return ok;
        }


        /// <summary>
        /// Keeps a course only if its units array contains at least one unit with a non-empty
        /// availableFiles array. For example, a course whose two units have availableFiles [] and
        /// [x] is kept, while one whose units all lack availableFiles is dropped.
        /// </summary>
        private static Newtonsoft.Json.Linq.JArray? ParseJArray(Newtonsoft.Json.Linq.JObject jObject, string key)
        {
            var jArray = Newtonsoft.Json.Linq.JArray.Parse(jObject[key]?.ToString() ?? "[]");
            var filteredArray = new Newtonsoft.Json.Linq.JArray();

            foreach (var item in jArray)
            {
                var units = item["units"] as Newtonsoft.Json.Linq.JArray;
                if (units != null && units.HasValues && units.Any(unitToken =>
                    {
                        var availableFiles = unitToken["availableFiles"] as Newtonsoft.Json.Linq.JArray;
                        return availableFiles != null && availableFiles.HasValues;
                    }))
                {
                    filteredArray.Add(item);
                }
            }

            return filteredArray;
        }

        /// <summary>
        /// sub equals UtcNow minus ServerTime, and subtracting sub again gives ServerTime back. For
        /// example, UtcNow 10:05 and ServerTime 10:00 give sub 5 minutes and LocalTime 10:00.
        /// DateTime subtraction ignores Kind.
        /// </summary>
        private void AdjustLocalTime()
        {
            var local = DateTime.UtcNow;

            var sub = local - ServerTime;
            LocalTime = local.AddDays(-sub.TotalDays);
        }

        public CourseSortMode SortCourseMode { get; set; }

        /// <summary>
        /// Sorts Courses and Archived, but not Extra, by Title using culture-sensitive
        /// string.Compare, so null titles sort first. Any other mode does nothing. Comparer
        /// failures surface as InvalidOperationException, which is swallowed.
        /// </summary>
        public void SortCourses(CourseSortMode sort)
        {
            if (sort == CourseSortMode.SortAlphabeticAscending)
            {
                try
                {
                    Courses.Sort((x, y) => string.Compare(x?.Title, y?.Title));
                    Archived.Sort((x, y) => string.Compare(x?.Title, y?.Title));
                }
                catch (NullReferenceException) { }
                catch (InvalidOperationException) { }
            }
        }


        /// <summary>
        /// Returns a flat list of units from all three groups, with no availableFiles filter. The
        /// local Weeks hides the field of the same name, so the public Weeks list is not changed.
        /// </summary>
        public List<WeekItem>? GetAllUnitsFromManifest(string json)
        {
            Newtonsoft.Json.Linq.JObject jObject;

            try
            {
                jObject = Newtonsoft.Json.Linq.JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonReaderException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return null; // Early return if JSON is invalid
            }

            if (!jObject.HasValues)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading"), "");
                return null;
            }

            var currentCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathCurrent]?.ToString() ?? "[]");
            var archivedCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathArchived]?.ToString() ?? "[]");
            var extraCourses = Newtonsoft.Json.Linq.JArray.Parse(jObject[_pathExtra]?.ToString() ?? "[]");

            // Initialize Weeks
            var Weeks = new List<WeekItem>();

            // Process collections and collect units
            Weeks.AddRange(GetUnitsInCollection(currentCourses));
            Weeks.AddRange(GetUnitsInCollection(archivedCourses));
            Weeks.AddRange(GetUnitsInCollection(extraCourses));

            return Weeks;
        }

        /// <summary>
        /// Each kept unit is tagged with its parent course id and title. If an
        /// InvalidOperationException occurs, the rest of that course is skipped, but units already
        /// added from it stay in the result.
        /// </summary>
        private static List<WeekItem> GetUnitsInCollection(Newtonsoft.Json.Linq.JArray collection)
        {
            var units = new List<WeekItem>();

            foreach (var item in collection)
            {
                try
                {
                    var course = item.ToObject<CourseItem>(); // Parse to CourseItem
                    var weekArray = item["units"] as Newtonsoft.Json.Linq.JArray;

                    if (weekArray != null && weekArray.HasValues)
                    {
                        foreach (var unitToken in weekArray)
                        {
                            var week = unitToken.ToObject<WeekItem>(); // Parse to WeekItem

                            // Units without a CurrentFile are dropped from the result.
                            if (week != null && !string.IsNullOrEmpty(week.CurrentFile))
                            {
                                week.ParentCourseId = course.id; // Set the parent course ID
                                week.ParentCourseTitle = course.Title; // Set the parent course Title
                                units.Add(week); // Add the unit with the parent course ID
                            }
                        }
                    }
                }
                catch (InvalidOperationException) { }
            }

            return units;
        }



        /// <summary>
        /// The three flags select the target collection: addCurrentUnits is used for current,
        /// archived for archived, and extra for extra.
        /// </summary>
        private List<CourseItem> ParseCollection(Newtonsoft.Json.Linq.JArray collection, bool addCurrentUnits = false, bool archived = false, bool extra = false)
        {
            // The sort index counts only the courses that pass the filter. For example, if the
            // second item is filtered out, the third course gets Sort 1.
            var sort = 0;

            var courses = new List<CourseItem>();

            foreach (var item in collection)
            {
                // Logging out mid-parse abandons the rest of the collection. Courses already
                // added through HandleOfflineMode stay in place.
                if (RenviniaElearning.WasLoggedOut || RenviniaElearning.ManualLoggedOut)
                {
                    // The empty list goes only to the caller. Courses already placed in the public
                    // lists earlier in this loop stay there.
                    return new List<CourseItem>();
                }

                // An empty token, such as {}, has no values and is skipped.
                if (item.HasValues)
                {
                    var course = item.ToObject<CourseItem>();

                    if (course != null)
                    {
                        // WeekIds is reset before ParseUnits appends the ids of the accepted
                        // units.
                        course.WeekIds = new List<string>();
                        
                        var weekArray = item["units"] as Newtonsoft.Json.Linq.JArray;
                        if (weekArray != null && weekArray.HasValues && weekArray.Any(unitToken =>
                            {
                                var availableFiles = unitToken["availableFiles"] as Newtonsoft.Json.Linq.JArray;
                                return availableFiles != null && availableFiles.HasValues;
                            }))
                        {
                            // ParseUnits must run before HandleOfflineMode, because the offline
                            // check looks for a downloaded unit in course.Weeks.
                            ParseUnits(weekArray, course, addCurrentUnits);

                            // Assign archive status
                            course.Archive = archived;
                            course.Extra = extra;   
                            // A course without its own color gets the default ARGB hex value, and
                            // ParseUnits copies the course color to each rebuilt unit.
                            course.ColorHex = string.IsNullOrEmpty(course.ColorHex) ? "#FF00ADEF" : course.ColorHex;
                            course.Sort = sort++;

                            // Even when HandleOfflineMode adds the course to no list, it is still
                            // persisted, counted, reported through CourseLoaded and returned.
                            HandleOfflineMode(course, archived, extra);
                            PersistCourseData(course);

                            CoursesParsed++;
                            FireCourseLoaded(EventArgs.Empty, course);
                            courses.Add(course);
                        }
                    }
                }

            }
            return courses;
        }


        /// <summary>
        /// Rebuilds course.Weeks and fills course.WeekIds from the unit tokens. Each unit is merged
        /// with its stored copy: on the skip path the stored object is reused, and otherwise a new
        /// one is persisted.
        /// </summary>
        private void ParseUnits(Newtonsoft.Json.Linq.JArray weekArray, CourseItem course, bool addCurrentUnits)
        {
            var sort = 0;
            course.Weeks = new System.Collections.ObjectModel.ObservableCollection<WeekItem>();

            foreach (var unitToken in weekArray)
            {
                var week = unitToken.ToObject<WeekItem>();
                // Units with a missing, non-numeric, zero or negative size are skipped entirely
                // and appear neither in Weeks nor in WeekIds. For example, "1048576" passes.
                if (week != null && long.TryParse(week.CurrentFileSize, NumberStyles.Integer, CultureInfo.InvariantCulture, out var fileSize) && fileSize > 0)
                {
                    // The raw byte count is kept as a float before the string is replaced with MB
                    // display text from FileHelpers.ToSize.
                    week.CurrentFileSizeFloat = float.Parse(week.CurrentFileSize);
                    week.CurrentFileSize = FileHelpers.ToSize(fileSize, FileHelpers.SizeUnits.MB) + " MB";

                    // Check if the week already exists in the database
                    var existingWeek = GetExistingWeekFromDatabase(week);

                    // On the skip path the stored unit is kept as it is, apart from its parent id
                    // and a newer version found by the comparison, and is not persisted again.
                    if (SkipUnitParsing && existingWeek != null)
                    {
                        existingWeek.ParentCourseId = course.id;
                        course.WeekIds.Add(existingWeek.Id);

                        // HandleWeekVersioning writes only to the freshly parsed week. The |= on
                        // the next line carries its flag into existingWeek, and an UpdateAvailable
                        // that is already true stays true.
                        HandleWeekVersioning(week, existingWeek);
                        existingWeek.UpdateAvailable |= week.UpdateAvailable;

                        // Only the current collection adds units to course.Weeks and Weeks.
                        // Archived and extra courses still get their ids added to WeekIds.
                        if (addCurrentUnits)
                        {
                            course.Weeks.Add(existingWeek);
                        }

                        if (addCurrentUnits)
                        {
                            Weeks.Add(existingWeek);
                        }
                    }
                    else
                    {
                        // Preserve state from the existing week if it exists
                        week.guid = existingWeek?.guid ?? Guid.NewGuid();
                        // The stored copy supplies the identity and download state. A unit seen
                        // for the first time gets a new Guid, the Default state and false flags.
                        week.ThisItemState = existingWeek?.ThisItemState ?? ItemState.Default;
                        week.Downloaded = existingWeek?.Downloaded ?? false;
                        week.UpdateAvailable = existingWeek?.UpdateAvailable ?? false;

                        // Handle version differences and update availability
                        HandleWeekVersioning(week, existingWeek);

                        // Set parent course info and save week to the database
                        week.ColorHex = course.ColorHex;
                        week.ParentCourseId = course.id;
                        // WeekFolder comes from the stored copy and is null for a new unit.
                        // DownloadProgress restarts at 0 on every parse along this path.
                        week.WeekFolder = existingWeek?.WeekFolder;
                        week.DownloadProgress = 0;
                        // Only units on this branch take a sort number, so units reused on the
                        // skip path leave no gap in the numbering.
                        week.Sort = sort++;

                        // On this branch the unit is written to the database on every parse,
                        // whether it is new or already stored.
                        Database.WeekCollection.Persist(week);

                        if (addCurrentUnits)
                        {
                            course.Weeks.Add(week);
                        }

                        if (addCurrentUnits)
                        {
                            Weeks.Add(week);
                        }
                        course.WeekIds.Add(week.Id);
                    }
                }
            }
        }

        // Helper to check for downloaded units
        private async Task checkForDownloadedUnitsInCourse(CourseItem item)
        {
            // Makes each unit's Downloaded flag match the folders in CoursesFolder, comparing the
            // folder name with CurrentFile minus its extension, ignoring case. For example,
            // "unit3.zip" matches a folder "UNIT3", and WeekFolder becomes "unit3".
            if (item != null)
            {
                // A course without Weeks loads them from the database by course id and is
                // persisted again with them before the check.
                if (item?.Weeks == null)
                {
                    item.Weeks = new System.Collections.ObjectModel.ObservableCollection<WeekItem>(
                        Database.GetWeekItemsByCourseId(item.id)
                    );
                     Database.CourseCollection.Persist(item);
                }

                var check = item?.Weeks?.Count > 0;
                if (check)
                {
                    // Get the list of folders in the course folder
                    var folders = await RenviniaElearning.CoursesFolder.GetFoldersAsync();
                    // Folder names are read once per course into a case-insensitive set, so each
                    // unit lookup is a set lookup.
                    var folderNames = new HashSet<string>(folders.Select(f => f.Name), StringComparer.OrdinalIgnoreCase);

                    // Iterate through weeks
                    foreach (var week in item.Weeks.ToList())
                    {
                        // Check if the week's "CurrentFile" matches a folder (ignoring extension)
                        var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(week.CurrentFile);
                        var folderExists = folderNames.Contains(fileNameWithoutExtension);

                        // Only mismatches are changed. A unit that is already marked downloaded
                        // and has a folder, or is not downloaded and has none, is left untouched
                        // and not persisted.
                        if (folderExists && !week.Downloaded)
                        {
                            // Mark the week as downloaded
                            week.Downloaded = true;
                            week.IsDownloading = false;
                            week.WeekFolder = fileNameWithoutExtension;
                            Database.WeekCollection.Persist(week);
                            // The item comes from the database, not from Courses, so UpdateWeek
                            // copies the changed unit into the matching course in the Courses
                            // list.
                            UpdateWeek(week);
                        }
                        else if (!folderExists && week.Downloaded)
                        {
                            // Mark the week as not downloaded
                            week.Downloadable = true;
                            week.Downloaded = false;
                            week.IsDownloading = false;
                            UpdateWeek(week);
                            Database.WeekCollection.Persist(week);
                        }
                    }
                }
            }
        }



        // Method to update a week in the Courses list
        private void UpdateWeek(WeekItem updatedWeek)
        {
            // Searches only Courses, not Archived or Extra, for the first course holding a unit
            // with the same Id, and puts updatedWeek in that unit's place.
            if (updatedWeek == null)
            {
                return;
            }

            var courseToUpdate = Courses?.FirstOrDefault(course =>
                course.Weeks != null && course.Weeks.Any(week => week.Id == updatedWeek.Id));

            if (courseToUpdate != null)
            {
                // Find the index of the week in the course's weeks
                var index = courseToUpdate.Weeks.IndexOf(courseToUpdate.Weeks.First(w => w.Id == updatedWeek.Id));

                if (index >= 0)
                {
                    // Replace the week with the updated week
                    courseToUpdate.Weeks[index] = updatedWeek;
                }
            }
        }


        /// <summary>
        /// Acts only when the stored unit is downloaded and has a non-empty InstalledVersion. For
        /// example, installed "1.2" and current "1.3" set UpdateAvailable, while a current version
        /// that is not a float, such as "beta", sets nothing.
        /// </summary>
        private void HandleWeekVersioning(WeekItem week, WeekItem existingWeek)
        {
            if (existingWeek == null || !existingWeek.Downloaded)
            {
                return;
            }

            if (!string.IsNullOrEmpty(existingWeek.InstalledVersion))
            {
                // Compare versions
                var (isInstalledCurrentFloat, installedCurrentVersion) = IsFloat(existingWeek.InstalledVersion);
                var (isCurrentFloat, currentVersion) = IsFloat(week.CurrentVersion);

                if (isInstalledCurrentFloat && isCurrentFloat && installedCurrentVersion != currentVersion)
                {
                    week.UpdateAvailable = true; // Mark as update available
                }

                // Preserve installed file metadata
                week.InstalledVersion = existingWeek.InstalledVersion;
                week.InstalledFile = existingWeek.InstalledFile;
                // The installed version, the installed file and the stored folder, kept as
                // OldFolder, carry over to the new unit, whether or not an update was flagged.
                week.OldFolder = existingWeek.WeekFolder;
            }
        }

        /// <summary>
        /// Offline, a course is listed only if a unit in its Weeks is downloaded. Since ParseUnits
        /// fills Weeks only for current courses, archived and extra courses have an empty Weeks
        /// here and are not listed.
        /// </summary>
        private void HandleOfflineMode(CourseItem course, bool archived, bool extra)
        {
            if (RenviniaElearning.RenviniaStatus.OfflineMode || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.LocalNetworkOffline)
            {
                if (course.Weeks == null)
                {
                    return;
                }

                if (course.Weeks.Any(w => w.Downloaded))
                {
                    AssignCourseToCollection(course, archived, extra);
                }
            }
            else
            {
                AssignCourseToCollection(course, archived, extra);
            }
        }

        private void AssignCourseToCollection(CourseItem course, bool archived, bool extra)
        {
            // The extra flag wins over archived. A course marked neither goes to Courses.
            if (!archived && !extra)
            {
                Courses.Add(course);
            }
            else if (!extra)
            {
                Archived.Add(course);
            }
            else
            {
                Extra.Add(course);
            }
        }


        /// <summary>
        /// Writes the course only when no stored copy exists or when the stored copy has no Code. A
        /// stored course that already has a Code is left as it is, and nothing happens without a
        /// database Session.
        /// </summary>
        private void PersistCourseData(CourseItem course)
        {
            try
            {
                if (Database.Session == null)
                {
                    return;
                }

                var existingCourse = Database.GetCourseItemById(course.id);

                if (existingCourse == null)
                {
                    // Course does not exist, assign GUID and save
                    course.guid = Guid.NewGuid();
                    Database.CourseCollection.Persist(course);
                }
                else if (string.IsNullOrEmpty(existingCourse.Code))
                {
                    // Course exists but is missing the Code, update
                    course.guid = existingCourse.guid;
                    // The Code is taken from the stored course's Title, not from the title in the
                    // manifest.
                    course.Code = ExtractCourseCode(existingCourse.Title);
                    Database.CourseCollection.Persist(course);
                }
            }
            catch (ObjectDisposedException e)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
            }
        }


        /// <summary>
        /// Splitting on both parentheses makes element 1 the text after the first one. For example,
        /// "Biology (BIO1)" gives "BIO1", and a title without either character gives "".
        /// </summary>
        private string ExtractCourseCode(string title)
        {
            var result = new string[] { };

            result = title.Split(new[] { '(', ')' });
            if (result.Length > 1)
                return result[1];

            return "";
        }


        /// <summary>
        /// Scans every stored unit for a matching Id. The listed exceptions are swallowed and yield
        /// null, so the caller treats the unit as new, with a new Guid and default state.
        /// </summary>
        public WeekItem? GetExistingWeekFromDatabase(WeekItem week)
        {
            WeekItem storedWeek = null;

            try
            {
                try
                {
                    storedWeek = Database.WeekCollection.All.FirstOrDefault(c => c.Id == week.Id);
                }
                catch (ArgumentNullException) { }
                catch (InvalidOperationException) { }
            }
            catch (Newtonsoft.Json.JsonSerializationException)
            {
            }
            catch (InvalidDataException)
            {
            }

            return storedWeek;
        }

        /// <summary>
        /// SkipUnitParsing must be set before ParseManifestString runs, because ParseUnits reads
        /// it. Only the three caught exception types become a dialog and false; any other exception
        /// reaches the caller.
        /// </summary>
        public async Task<bool> Parse(StorageFile file, bool skipFacilitatorUnitParsing = false)
        {
            SkipUnitParsing = skipFacilitatorUnitParsing;

            try
            {
                string json = await FileIO.ReadTextAsync(file);
                return await ParseManifestString(json);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return false; 
            }
            catch (InvalidOperationException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return false;
            }
            catch (NullReferenceException ex)
            {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorManifestLoading") + "\n" + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Runs only when forced or when an offline condition holds. It then replaces each primary
        /// list with the database courses that have downloaded units and that were already in that
        /// list, so the lists hold database instances afterwards.
        /// </summary>
        public void ParseForOfflinemode(bool force = false)
        {
            if (force
                || RenviniaElearning.RenviniaStatus.OfflineMode
                || RenviniaElearning.RenviniaStatus.ManualOfflineMode
                || RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Offline
                || RenviniaElearning.SimulateEmergencyMode)
            {
                try
                {
                    var currentCourses = new List<CourseItem>();
                    var extraCourses = new List<CourseItem>();
                    var archivedCourses = new List<CourseItem>();

                    var allDownloadedCourses = Database.GetAllCoursesWithDownloadedWeeks();

                    foreach (var item in allDownloadedCourses)
                    {
                        // The three checks are independent, so a course found in more than one
                        // list is added to each of them.
                        if (Courses.Any(w => w.id == item.id))
                        {
                            currentCourses.Add(item);
                        }

                        if (Extra.Any(w => w.id == item.id))
                        {
                            extraCourses.Add(item);
                        }

                        if (Archived.Any(w => w.id == item.id))
                        {
                            archivedCourses.Add(item);
                        }
                    }

                    Courses = currentCourses;
                    Archived = archivedCourses;
                    Extra = extraCourses;
                    CoursesWithRuns = Courses?.Where(c => c.Runs?.Count > 0).ToList();


                    // Copies of the lists are passed, so the lists themselves are not reordered or
                    // replaced by this step.
                    ManifestLoader.GetAssociatedDownloadedWeeks(Courses?.ToList());
                    ManifestLoader.GetAssociatedDownloadedWeeks(Archived?.ToList());
                    ManifestLoader.GetAssociatedDownloadedWeeks(Extra?.ToList());
                }
                catch (NullReferenceException) { }
            }
        }


        /// <summary>
        /// Works like ParseForOfflinemode but leaves the primary lists alone and fills the three
        /// Downloaded lists. Courses are checked one at a time, and each matched course has its
        /// download flags reconciled with the folders first.
        /// </summary>
        public async Task ShowDownloadedOnly()
        {
            try
            {
                var coursesDownloaded = new List<CourseItem>();
                var extraDownloaded = new List<CourseItem>();
                var archivedDownloaded = new List<CourseItem>();

                // Get all courses that have downloaded units.
                var allDownloadedCourses = Database.GetAllCoursesWithDownloadedWeeks();

                foreach (var item in allDownloadedCourses)
                {
                    // Determine membership in primary collections.
                    var inCurrent = Courses.Any(w => w.id == item.id);
                    var inExtra = Extra.Any(w => w.id == item.id);
                    var inArchived = Archived.Any(w => w.id == item.id);

                    if (inCurrent || inExtra || inArchived)
                    {
                        // A course that is in none of the primary lists is neither reconciled nor
                        // listed.
                        await checkForDownloadedUnitsInCourse(item);

                        // Populate downloaded course collections from the primary collections.
                        if (inCurrent)
                            coursesDownloaded.Add(item);

                        if (inExtra)
                            extraDownloaded.Add(item);

                        if (inArchived)
                            archivedDownloaded.Add(item);
                    }
                }

                // Reassign the lists.
                CoursesDownloaded = coursesDownloaded;
                ArchivedDownloaded = archivedDownloaded;
                ExtraDownloaded = extraDownloaded;
            }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Null, empty and unparsable input all return (false, 0). The text is trimmed and parsed
        /// with the current culture, so " 2.5 " gives (true, 2.5) under a culture that uses a dot
        /// as the decimal separator.
        /// </summary>
        public static (bool IsFloat, float Value) IsFloat(string? str)
        {
            if (str == null)
            {
                return (false, 0);
            }

            if (str == "")
            {
                return (false, 0);
            }

            try
            {

                str = str.Trim();
                var parsedFloat = float.Parse(str);
                return (true, parsedFloat);
            }
            catch (FormatException)
            {
                return (false, 0);
            }
        }

        public static void DebugWeekDetails(WeekItem week)
        {
            if (week.AvailableFiles?.Count > 1)
            {
                foreach (var file in week.AvailableFiles)
                {
                }
            }
        }

        public static void DebugWeekVersions(WeekItem week)
        {
        }

    }

}
