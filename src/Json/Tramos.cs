/*
 * Nested data classes matching a paged JSON response. Rootobject holds an array of Result plus
 * four paging counters. Each Result has identifiers, text attributes such as diameter, and a _data
 * object containing titled sections, each section being an array of Field entries with a name, a
 * string value and a hide flag. None of the arrays are initialized, so any that are absent from
 * the JSON stay null.
 */
namespace SyvaTro.Json
{
    public class Rootobject
    {
        public Result[] results { get; set; }
        public int totalPages { get; set; }
        public int page { get; set; }
        public int startPosition { get; set; }
        public int records { get; set; }
    }

    public class Result
    {
        public int pk { get; set; }
        public string sk { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string category { get; set; }
        public string diameter { get; set; }
        public _Data _data { get; set; }
    }

    public class _Data
    {
        public Section[] sections { get; set; }
    }

    public class Section
    {
        public string title { get; set; }
        public Field[] fields { get; set; }
    }

    public class Field
    {
        public bool hide { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }

}
