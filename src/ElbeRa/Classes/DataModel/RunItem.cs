using System.Collections.Generic;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// One run of a course (manifest "runs"); ClassRooms are filled from its gradebook.
    /// </summary>
    public class RunItem
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public List<ClassRoomItem> ClassRooms { get; set; }
        public bool HasLiveClassroom { get; set; }
    }
}
