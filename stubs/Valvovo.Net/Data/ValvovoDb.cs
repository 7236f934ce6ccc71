// Stand-in for the maker's framework Valvovo.Net.Data (not available): the user's options, kept as name=value lines
// in a small file in the user's application-data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Valvovo.Net.Data
{
    public static class ValvovoDb
    {
        private static readonly string OptionsPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Valvovo", "ValvovoDb.options");

        public static void AddOption(string name, string value)
        {
            Dictionary<string, string> options = ReadOptions();
            options[name] = value;

            Directory.CreateDirectory(Path.GetDirectoryName(OptionsPath));
            File.WriteAllLines(OptionsPath, options.Select(option => option.Key + "=" + option.Value));
        }

        public static string GetOption(string name)
        {
            string value;
            return ReadOptions().TryGetValue(name, out value) ? value : null;
        }

        private static Dictionary<string, string> ReadOptions()
        {
            var options = new Dictionary<string, string>();
            if (!File.Exists(OptionsPath))
            {
                return options;
            }

            foreach (string line in File.ReadAllLines(OptionsPath))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    options[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }

            return options;
        }
    }
}
