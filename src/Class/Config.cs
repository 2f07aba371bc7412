/*
 * Declares two row types for configuration items: one holds a numeric value, the other holds text
 * with an id.
 */
using Dapper;
using MySqlConnector;

namespace SoftwareApotek.Class
{
    public class config
    {
        public string item { get; set; }
        public double value { get; set; }
    }

    public class configDB
    {
        public int id { get; set; }
        public string item { get; set; }
        public string nilai { get; set; }
    }

}
