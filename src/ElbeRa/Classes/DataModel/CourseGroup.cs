/*
 * A list of arbitrary objects tagged with a single Key object that identifies the group.
 */
using ElbeRa.Classes.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ElbeRa.Classes.DataModel
{
    public class CourseGroup : List<Object>
    {
        public Object Key { get; set; }
    }
}
