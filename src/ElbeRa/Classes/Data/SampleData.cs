using ElbeRa.Classes.DataModel;
using System.Collections.ObjectModel;

namespace ElbeRa.Classes.Data
{
    public class SampleData : ObservableCollection<CourseItem>
    {
        /// <summary>
        /// Both items are added in the constructor, so the designer gets two entries as soon as it
        /// creates the collection.
        /// </summary>
        public SampleData()
        {
            // Add new Course Objects in here to populate the List-View etc. with sample data

            this.Add(new CourseItem() { Title="Lorem ipsum", Subtitle="Eins zwei Polizei"});
            this.Add(new CourseItem() { Title = "sit amet ipsum", Subtitle = "Eins zwei drei" });

        }
    }
}
