/*
 * Keeps single settings as strings keyed by SettingNames and groups as ordered string lists, both
 * in static dictionaries. Integers and booleans are stored through XmlConvert, so GetInt32 and
 * GetBool parse the same form back. Load rebuilds both dictionaries from Setting and Group
 * elements, and Save writes them back as those elements under a Settings root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace LFSPoints
{
    /// <summary>
    /// Keeps the application's settings, single values and groups of values, in an XML file.
    /// </summary>
    public static class Settings
    {
        private static Dictionary<SettingNames, string> values = new Dictionary<SettingNames, string>();
        private static Dictionary<SettingNames, List<string>> groups = new Dictionary<SettingNames, List<string>>();

        public static void Set(SettingNames name, string value)
        {
            values[name] = value;
        }
        public static void Set(SettingNames name, int value)
        {
            // XmlConvert writes culture-invariant text, for example 1500 as "1500" and true as
            // "true", which XmlConvert reads back.
            values[name] = XmlConvert.ToString(value);
        }
        public static void Set(SettingNames name, bool value)
        {
            values[name] = XmlConvert.ToString(value);
        }

        /// <summary>
        /// Gets a setting's value, throws an exception if it is missing.
        /// </summary>
        public static string GetString(SettingNames name)
        {
            // The explicit check gives an error that names the missing setting.
            if (!values.ContainsKey(name))
                throw new KeyNotFoundException(string.Format("The setting '{0}' is missing.", name));
            return values[name];
        }
        public static int GetInt32(SettingNames name)
        {
            return XmlConvert.ToInt32(GetString(name));
        }
        public static bool GetBool(SettingNames name)
        {
            return XmlConvert.ToBoolean(GetString(name));
        }

        /// <summary>
        /// Gets the values of a group, oldest first; an empty array if there are none.
        /// </summary>
        public static string[] GetGroup(SettingNames name)
        {
            if (!groups.ContainsKey(name))
                return new string[0];
            // Returns a copy, so callers cannot change the stored group.
            return groups[name].ToArray();
        }

        /// <summary>
        /// Adds a value to a group as its newest, once.
        /// </summary>
        public static void SetGroup(SettingNames name, string value)
        {
            // Removing first moves an existing value to the end instead of adding it twice: [a, b]
            // with a added becomes [b, a].
            RemoveGroupItem(name, value);
            if (!groups.ContainsKey(name))
                groups.Add(name, new List<string>());
            groups[name].Add(value);
        }

        public static void RemoveGroupItem(SettingNames name, string value)
        {
            // List.Remove drops only the first match and does nothing when the value is absent.
            if (groups.ContainsKey(name))
                groups[name].Remove(value);
        }

        // File I/O
        public static void Load(string fileName)
        {
            XElement settings = XElement.Load(fileName);
            // Clearing comes after XElement.Load, so a file that fails to load leaves the current
            // settings as they were.
            values.Clear();
            groups.Clear();
            foreach (XElement setting in settings.Elements("Setting"))
                Set((SettingNames)Enum.Parse(typeof(SettingNames), (string)setting.Attribute("Name")), setting.Value);
            foreach (XElement group in settings.Elements("Group"))
            {
                foreach (XElement item in group.Elements("Item"))
                    SetGroup((SettingNames)Enum.Parse(typeof(SettingNames), (string)group.Attribute("Name")), item.Value);
            }
        }

        public static void Save(string fileName)
        {
            XElement settings = new XElement("Settings");
            foreach (KeyValuePair<SettingNames, string> pair in values)
                settings.Add(new XElement("Setting", new XAttribute("Name", pair.Key), pair.Value));
            foreach (KeyValuePair<SettingNames, List<string>> pair in groups)
            {
                XElement group = new XElement("Group", new XAttribute("Name", pair.Key));
                foreach (string item in pair.Value)
                    group.Add(new XElement("Item", item));
                settings.Add(group);
            }
            settings.Save(fileName);
        }
    }
}
