using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CountDown
{
    /// <summary>
    /// The settings in config.ini, one key=value line each, in UTF-8. Each write reaches the file
    /// at once.
    /// </summary>
    public class ConfigFile
    {
        public static readonly ConfigFile Instanse = new ConfigFile();

        /// <summary>
        /// While it is not set, reads give empty strings and writes change no file.
        /// </summary>
        public string fileName;

        /// <summary>
        /// The value stored under the key, or an empty string when the file or the key is missing.
        /// Setting it keeps the other keys.
        /// </summary>
        public string this[string key]
        {
            get
            {
                string value;
                return Read().TryGetValue(key, out value) ? value : "";
            }
            set
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }
                Dictionary<string, string> values = Read();
                values[key] = value;
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> pair in values)
                {
                    lines.Add(pair.Key + "=" + pair.Value);
                }
                File.WriteAllLines(fileName, lines, Encoding.UTF8);
            }
        }

        private Dictionary<string, string> Read()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return values;
            }
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                {
                    values[line.Substring(0, pos)] = line.Substring(pos + 1);
                }
            }
            return values;
        }
    }
}
