/*
 * Static settings: the application name, the version text, and the Config, Tramos and Buoys file
 * paths under the roaming application data folder. The paths are built once from static field
 * initializers. CheckPath creates the base folder when it is missing, so callers should run it
 * before writing any of these files.
 */
using System;
using System.IO;


namespace SyvaTro
{
    class Config
    {
        static string appName = "SyvaTro";
        static string version = "1.1.5";

        static Boolean islifetimelicense = false;
        /// <summary>
        /// Built by joining strings with backslashes, so these paths follow Windows separator
        /// rules.
        /// </summary>
        static string basePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Quetzal\\SyvaTro";
        static string configPath = basePath + "\\Config.json";
        static string tramosPath = basePath + "\\Tramos.json";
        static string buoysPath = basePath + "\\Buoys.json";

        public static String AppName {
            get { return appName; }
        }
        public static String Version
        {
            get { return version; }
        }

        public static String TramosPath
        {
            get { return tramosPath; }
        }

        public static String BuoysPath
        {
            get { return buoysPath; }
        }

        public static String BasePath
        {
            get { return basePath; }
        }
        public static String ConfigPath {
            get { return configPath; }
        }

        /// <summary>
        /// Directory.CreateDirectory also creates the Quetzal parent folder when needed.
        /// </summary>
        public static void CheckPath()
        {
            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }
        }


    }
}
