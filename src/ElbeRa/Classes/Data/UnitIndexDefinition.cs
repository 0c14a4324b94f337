/*
 * Declares a MarcelloDB index definition over WeekItem records, with indexed string values named
 * Id and Title for lookups.
 */
using ElbeRa.Classes.DataModel;
using MarcelloDB.Collections;
using MarcelloDB.Index;
using Newtonsoft.Json;

namespace ElbeRa.Classes.Data
{
    public class UnitIndexDefinition : IndexDefinition<WeekItem>
    {
        public IndexedValue<WeekItem, string> Id { get; set; }
        public IndexedValue<WeekItem, string> Title { get; set; }
    }
}
