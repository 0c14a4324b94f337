/*
 * A course record whose stored fields are plain auto-properties, plus two UI-facing properties,
 * Selected and Weeks, that raise PropertyChanged and are excluded from JSON. Both notify only when
 * their value actually changes. WeekIds is not ignored, so it is serialized with the course.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml.Automation.Peers;
using ElbeRa.Classes.Helper;
using Newtonsoft.Json;

namespace ElbeRa.Classes.DataModel
{
    public class CourseItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public Guid guid { get; set; }
        public string id { get; set; }
        public int Sort { get; set; }
        public string AccreditingInstitute { get; set; }
        public string Title { get; set; }
        public string ExtrasTitle { get; set; }
        public string CourseType { get; set; }
        public string Color { get; set; }
        public string ColorHex { get; set; }
        public string Subtitle { get; set; }
        public string Code { get; set; }
        public List<string> Users { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Role { get; set; }
        public string Classroom { get; set; }
        public string Concentration { get; set; }
        public bool Archive { get; set; }
        public bool Extra { get; set; }
        public bool ExtraTitle { get; set; }
        public bool ExtraSubTitle { get; set; }
        public List<RunItem> Runs { get; set; }

        [JsonIgnore]
        private bool _selected;

        /// <summary>
        /// Selection is runtime-only state and is not saved with the course.
        /// </summary>
        [JsonIgnore]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                // The early return avoids redundant notifications, so setting the same value twice
                // raises the event only once.
                if (_selected == value) return;
                _selected = value;
                NotifyPropertyChanged();
            }
        }

        [JsonIgnore]
        private System.Collections.ObjectModel.ObservableCollection<WeekItem> _weeks;

        [JsonIgnore]
        public System.Collections.ObjectModel.ObservableCollection<WeekItem> Weeks
        {
            get { return _weeks; }
            set
            {
                // This is a reference comparison, so assigning a different collection instance
                // notifies even when its contents match. Changes inside the collection are not
                // reported here.
                if (_weeks == value) return;
                _weeks = value;
                NotifyPropertyChanged();
            }
        }

        public List<string> WeekIds { get; set; }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, e.g. "Selected", so setters pass
        /// no argument.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
