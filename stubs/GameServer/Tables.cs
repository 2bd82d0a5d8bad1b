// The game server stand-in: reads the game's own tables (src/Resources/Config/*.txt) the simple
// way, as rows of named columns (first line "N,Name", second line the column names, then one row
// a line), for the prices and words the server side checks. Not the real server.
using System;
using System.Collections.Generic;
using System.IO;

namespace GameServerStandIn
{
    public static class Tables
    {
        static readonly Dictionary<string, List<Dictionary<string, string>>> cache = new Dictionary<string, List<Dictionary<string, string>>>();

        /// <summary>The Config folder of the engine stand-in's resource folder, else src/Resources/Config found upward from the program's folder or the current folder.</summary>
        public static string ConfigDir()
        {
            // the engine stand-in's resource folder first, when it is set or found
            string root = UnityEngine.EngineLoop.ResourcesRoot;
            if (root != null && Directory.Exists(Path.Combine(root, "Config"))) return Path.Combine(root, "Config");
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                string dir = start;
                while (!string.IsNullOrEmpty(dir))
                {
                    string c = Path.Combine(dir, "src", "Resources", "Config");
                    if (Directory.Exists(c)) return c;
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
            }
            return null;
        }

        public static List<Dictionary<string, string>> Rows(string table)
        {
            lock (cache)
            {
                List<Dictionary<string, string>> rows;
                if (cache.TryGetValue(table, out rows)) return rows;
                rows = new List<Dictionary<string, string>>();
                string dir = ConfigDir();
                string path = dir == null ? null : Path.Combine(dir, table + ".txt");
                if (path != null && File.Exists(path))
                {
                    string[] lines = File.ReadAllLines(path);
                    if (lines.Length > 1)
                    {
                        string[] names = lines[1].Split(',');
                        for (int i = 2; i < lines.Length; i++)
                        {
                            if (lines[i].Trim().Length == 0) continue;
                            string[] cells = lines[i].Split(',');
                            Dictionary<string, string> row = new Dictionary<string, string>();
                            for (int k = 0; k < names.Length && k < cells.Length; k++) row[names[k].Trim()] = cells[k].Trim();
                            rows.Add(row);
                        }
                    }
                }
                cache[table] = rows;
                return rows;
            }
        }

        /// <summary>The row whose column "id" (or "ID") is this id, or null.</summary>
        public static Dictionary<string, string> Row(string table, int id)
        {
            foreach (Dictionary<string, string> r in Rows(table))
                if ((r.ContainsKey("id") ? Int(r, "id") : Int(r, "ID")) == id) return r;
            return null;
        }

        public static int Int(Dictionary<string, string> row, string col)
        {
            string s;
            int v;
            return row != null && row.TryGetValue(col, out s) && int.TryParse(s, out v) ? v : 0;
        }

        /// <summary>The ParamFloat row of this name (its value is value1 / value2), or null.</summary>
        public static Dictionary<string, string> Param(string name)
        {
            return Rows("ParamFloat").Find(r => r.ContainsKey("name") && r["name"] == name);
        }

        public static double Double(Dictionary<string, string> row, string col)
        {
            string s;
            double v;
            return row != null && row.TryGetValue(col, out s) && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        /// <summary>The dirty words: the single-column table DirtyWords has one word a line after its first line (the count).</summary>
        public static List<string> DirtyWords()
        {
            List<string> words = new List<string>();
            string dir = ConfigDir();
            string path = dir == null ? null : Path.Combine(dir, "DirtyWords.txt");
            if (path == null || !File.Exists(path)) return words;
            string[] lines = File.ReadAllLines(path);
            for (int i = 1; i < lines.Length; i++)
                if (lines[i].Trim().Length > 0) words.Add(lines[i].Trim().ToLowerInvariant());
            return words;
        }
    }
}
