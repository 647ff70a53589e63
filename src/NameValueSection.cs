using System.Configuration;

namespace QueryAll
{
    /// <summary>
    /// A config section of key/value pairs; App.config declares it as "Providers", where the
    /// connection strings that opened are kept per user.
    /// </summary>
    public class NameValueSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public KeyValueConfigurationCollection Settings
        {
            get { return (KeyValueConfigurationCollection)base[""]; }
        }

        public void Add(string key, string value)
        {
            Settings.Add(key, value);
        }
    }
}
