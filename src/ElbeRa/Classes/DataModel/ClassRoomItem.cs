/*
 * Plain data model for a classroom view: a class room carries its current and last synced unit as
 * title and date strings plus a list of students, and each student carries profile data, a current
 * unit and a list of units, each holding its tasks. Nearly every value, including dates, points
 * and progress, is kept as a string.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ElbeRa.Classes.DataModel
{
    public class ClassRoomItem:INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string Id { get; set; }
        public string Title { get; set; }
        public string CurrentUnitTitle { get; set; }
        public string CurrentUnitDate { get; set; }
        public string LastSynchedTitle { get; set; }
        public string LastSynchedDate { get; set; }
        public List<StudentItem> Students { get; set; }
    }
    public class StudentItem
    {
        public string RenviniaId { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string ProfileImage { get; set; }
        public string LocalProfileImage { get; set; }
        public string LastLogin { get; set; }
        public string TotalPoints { get; set; }
        public string Email { get; set; }
        public StudentCurrentUnit CurrentUnit { get; set; }
        public List<StudentUnitItem> Units { get; set; }
        /// <summary>
        /// Kept as a separate flag, not computed from Units.
        /// </summary>
        public bool HasUnits { get; set; }
        public List<string> FacilitatorEmails { get; set; }
    }

    /// <summary>
    /// The unit a student is on now, with dates in invariant-culture form.
    /// </summary>
    public class StudentCurrentUnit
    {
        public string Title { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    public class StudentUnitItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Progress { get; set; }
        public List<StudentTaskItem> Tasks { get; set; }
    }

    public class StudentTaskItem
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string StatusColor { get; set; }
        /// <summary>
        /// Kept as a string, not a bool, like the other task fields.
        /// </summary>
        public string Outlined { get; set; }
    }
}
