using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MusicDownloader.Tests
{
    /// <summary>
    /// The data of the stand-in sites, stubs/sites.txt: the fields of each line of one kind.
    /// </summary>
    static class Sites
    {
        public static IEnumerable<string[]> Rows(string kind)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sites.txt"))
                .Select(line => line.Split('|').Select(field => field.Trim()).ToArray())
                .Where(fields => fields[0] == kind)
                .Select(fields => fields.Skip(1).ToArray());
        }
    }
}
