/*
 * Keeps a sectioned key=value text file with no cache between calls. Each write reads every line,
 * replaces or inserts one entry and rewrites the whole file. Each read scans the file from the
 * top. The file on disk is the only shared state, so a read that follows a write sees the new
 * value.
 */
namespace UINHelper2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers in a UTF-8 file; section and
    /// key names are compared without case, as the Windows profile API does.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string iniPath)
        {
            this.path = iniPath;
        }

        public void IniWriteValue(string section, string key, string value)
        {
            // When the file is missing, the write starts from no lines, so the first write creates
            // the file with one section header and one key.
            List<string> lines = File.Exists(this.path) ? new List<string>(File.ReadAllLines(this.path, Encoding.UTF8)) : new List<string>();
            int sectionIndex = lines.FindIndex(line => IsSection(line, section));
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                sectionIndex = lines.Count - 1;
            }
            // Scans only the section body. It stops at the next line that starts with '[' or at
            // the first matching key, so a new key is inserted at the end of its section.
            int i = sectionIndex + 1;
            while (i < lines.Count && !lines[i].Trim().StartsWith("[") && !IsKey(lines[i], key))
            {
                i++;
            }
            if (i < lines.Count && IsKey(lines[i], key))
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(this.path, lines.ToArray(), Encoding.UTF8);
        }

        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(this.path))
            {
                return "";
            }
            bool inSection = false;
            foreach (string line in File.ReadAllLines(this.path, Encoding.UTF8))
            {
                if (line.Trim().StartsWith("["))
                {
                    inSection = IsSection(line, section);
                }
                else if (inSection && IsKey(line, key))
                {
                    // The value is everything after the first '=', trimmed, so "Key = a=b" reads
                    // as "a=b". Every header resets inSection, so a repeated section is searched
                    // as well.
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsKey(string line, string key)
        {
            int index = line.IndexOf('=');
            // index > 0 rejects lines with no '=' and lines that start with '='. The key part is
            // trimmed, so " Language =x" matches the key Language.
            return index > 0 && string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
