using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GLabel
{
    /// <summary>
    /// setup.ini 읽기/쓰기. A relative path is taken from the current folder; the file is UTF-8,
    /// since keys and sections are Korean.
    /// </summary>
    class IniFile
    {
        string path;

        public IniFile(string path)
        {
            this.path = Path.GetFullPath(path);
        }

        /// <summary>
        /// Returns "" when the file, the section or the key is missing.
        /// </summary>
        public string Read(string key, string section)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string 현재섹션 = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string text = line.Trim();
                if (섹션이름(text) != null)
                {
                    현재섹션 = 섹션이름(text);
                }
                else if (현재섹션 == section && 키인가(text, key))
                {
                    return text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces the key in its section, or adds it (and the section); every other line stays.
        /// The file and its folder are made when missing.
        /// </summary>
        public void Write(string key, string value, string section)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path, Encoding.UTF8));
            }
            string 현재섹션 = null;
            int 섹션끝 = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (섹션이름(text) != null)
                {
                    현재섹션 = 섹션이름(text);
                    if (현재섹션 == section)
                    {
                        섹션끝 = i + 1;
                    }
                }
                else if (현재섹션 == section)
                {
                    if (키인가(text, key))
                    {
                        lines[i] = key + "=" + value;
                        Save(lines);
                        return;
                    }
                    if (text != "")
                    {
                        섹션끝 = i + 1;
                    }
                }
            }
            if (섹션끝 < 0)
            {
                lines.Add("[" + section + "]");
                섹션끝 = lines.Count;
            }
            lines.Insert(섹션끝, key + "=" + value);
            Save(lines);
        }

        /// <summary>The name of a "[section]" line, else null.</summary>
        static string 섹션이름(string text)
        {
            return text.StartsWith("[") && text.EndsWith("]") ? text.Substring(1, text.Length - 2) : null;
        }

        /// <summary>Whether a "key=value" line holds key.</summary>
        static bool 키인가(string text, string key)
        {
            int 위치 = text.IndexOf('=');
            return 위치 > 0 && text.Substring(0, 위치).Trim() == key;
        }

        void Save(List<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
