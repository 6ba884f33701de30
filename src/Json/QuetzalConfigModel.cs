/*
 * PathConfig pairs a name with a path, both "" by default. QuetzalConfigModel holds four
 * observable lists of these, each created empty, so none of them is null after construction.
 */
using System.Collections.ObjectModel;

namespace SyvaTro.Json
{
    public class PathConfig
    {
        public string name { get; set; } = string.Empty;
        public string path { get; set; } = string.Empty;
    }

    public class QuetzalConfigModel
    {
        /// <summary>
        /// Target-typed new() creates the collection type declared on the property.
        /// </summary>
        public ObservableCollection<PathConfig> cabos { get; set; } = new();
        public ObservableCollection<PathConfig> SyvaTro { get; set; } = new();
        public ObservableCollection<PathConfig> QuetzalMoor { get; set; } = new();
        public ObservableCollection<PathConfig> QuetzalRisk { get; set; } = new();
    }

}
