/*
 * Holds all teams as one XML tree in memory: each Team element has a Name attribute and Driver
 * children whose text is a driver's name. Lookups walk the tree by name in document order. Methods
 * that need an existing team go through GetTeam, which throws a TeamsException when none matches.
 * AddDriver keeps a driver in one team by first removing them from whatever team they are in. Load
 * replaces the whole tree from a file and Save writes it back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LFSPoints.Championships
{
    /// <summary>
    /// Keeps the teams and the drivers in each of them; a driver is in one team at most.
    /// </summary>
    public static class TeamManager
    {
        public class TeamsException : Exception
        {
            public TeamsException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// Starts as an empty Teams root, so the manager works before any Load.
        /// </summary>
        private static XElement teams = new XElement("Teams");

        public static int Count
        {
            // Builds the name array anew on each read.
            get { return GetTeamNames().Length; }
        }

        public static string[] GetTeamNames()
        {
            List<string> names = new List<string>();
            foreach (XElement team in teams.Elements("Team"))
                names.Add((string)team.Attribute("Name"));
            return names.ToArray();
        }

        public static string[] GetDriverNames(string teamName)
        {
            List<string> names = new List<string>();
            foreach (XElement driver in GetTeam(teamName).Elements("Driver"))
                names.Add(driver.Value);
            return names.ToArray();
        }

        /// <summary>
        /// Gets the name of the driver's team, or null when the driver is in none.
        /// </summary>
        public static string GetDriversTeam(string driverName)
        {
            // Teams are checked in document order and the first holding the driver is returned;
            // each check looks the team up again by name.
            foreach (string teamName in GetTeamNames())
            {
                if (DriverExistsInTeam(teamName, driverName))
                    return teamName;
            }
            return null;
        }

        public static bool DriverExistsInTeam(string teamName, string driverName)
        {
            return GetDriver(GetTeam(teamName), driverName) != null;
        }

        public static bool DriverIsInATeam(string driverName)
        {
            return GetDriversTeam(driverName) != null;
        }

        public static void AddTeam(string teamName)
        {
            if (string.IsNullOrEmpty(teamName))
                throw new TeamsException("A team must have a name.");
            // Names are compared exactly, so 'Red' and 'red' count as two teams.
            if (FindTeam(teamName) != null)
                throw new TeamsException(string.Format("The team '{0}' already exists.", teamName));

            teams.Add(new XElement("Team", new XAttribute("Name", teamName)));
        }

        public static void RemoveTeam(string teamName)
        {
            // Throws a TeamsException if the team is missing; its drivers go with it.
            GetTeam(teamName).Remove();
        }

        /// <summary>
        /// Adds a driver to a team, taking the driver out of any other team.
        /// </summary>
        public static void AddDriver(string driverName, string teamName)
        {
            // Looking up the team first means a missing team throws before the driver leaves their
            // current team. A driver already in this team is taken out and added again at the end,
            // so no duplicate appears.
            XElement team = GetTeam(teamName);
            RemoveDriversCurrentTeam(driverName);
            team.Add(new XElement("Driver", driverName));
        }

        public static void RemoveDriver(string driverName, string teamName)
        {
            XElement driver = GetDriver(GetTeam(teamName), driverName);
            if (driver == null)
                throw new TeamsException(string.Format("The driver '{0}' is not in the team '{1}'.", driverName, teamName));
            driver.Remove();
        }

        public static void RemoveDriversCurrentTeam(string driverName)
        {
            string teamName = GetDriversTeam(driverName);
            if (teamName != null)
                RemoveDriver(driverName, teamName);
        }

        // File I/O
        public static void Load(string fileName)
        {
            // The loaded root replaces the tree as it is; its element name is not checked.
            teams = XElement.Load(fileName);
        }

        public static void Save(string fileName)
        {
            teams.Save(fileName);
        }

        private static XElement FindTeam(string teamName)
        {
            foreach (XElement team in teams.Elements("Team"))
            {
                // A Team without a Name attribute casts to null, so it matches only a null name.
                if ((string)team.Attribute("Name") == teamName)
                    return team;
            }
            return null;
        }

        private static XElement GetTeam(string teamName)
        {
            XElement team = FindTeam(teamName);
            if (team == null)
                throw new TeamsException(string.Format("The team '{0}' does not exist.", teamName));
            return team;
        }

        private static XElement GetDriver(XElement team, string driverName)
        {
            foreach (XElement driver in team.Elements("Driver"))
            {
                if (driver.Value == driverName)
                    return driver;
            }
            return null;
        }
    }
}
