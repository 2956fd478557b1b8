/*
 * Parses the whole file on each call, tracking which [section] header each line falls under, with
 * section and key names compared case-insensitively. IniReadValue returns the trimmed text after
 * the first '=' of the first matching key. IniWriteValue either replaces that line in place or
 * inserts a new one after the section's last non-blank line, adding the section at the end when it
 * is absent, and then rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// Reads and writes the [section] key=value lines of SETTING.ini in plain managed code. A key
    /// that is not there reads as an empty string, as the forms expect.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            // Lines above any header count as section "" and so match only a request for Section
            // "".
            string current = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (line.Contains("=") && string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
                {
                    // Only the first '=' splits the line, so under [SP] the line "Password=a=b"
                    // read with key Password gives "a=b".
                    int eq = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return "";
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string current = "";
            // Index just after the matching section's header or its last non-blank line; stays -1
            // when the section does not exist.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
                {
                    if (line.Length > 0)
                    {
                        sectionEnd = i + 1;
                    }
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The line is rebuilt from the given Key, so spacing around '=' and the
                        // key's old letter case are not kept.
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines);
                        return;
                    }
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + Section + "]");
                sectionEnd = lines.Count;
            }
            // Example: for the lines [SP], SERVER=x, a blank line and [OTHER], writing DATABASE
            // leaves sectionEnd at 2, so the new line goes before the blank line and stays inside
            // [SP].
            lines.Insert(sectionEnd, Key + "=" + Value);
            File.WriteAllLines(path, lines);
        }
    }
}
