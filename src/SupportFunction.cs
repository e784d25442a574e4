/*
 * Static helpers that read and write keys in the executable's appSettings configuration, plus
 * small number, temperature and text-formatting helpers. Reads through
 * ConfigurationManager.AppSettings use the cached section, while writes open the exe configuration
 * and save it to disk. A saved value therefore shows up in cached reads only after flushConfig or
 * a RefreshSection call, which WriteConfig makes itself. GetSettingName and GetSettingValue create
 * a missing key on first read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace PowerStar
{
    internal static class SupportFunction
    {
        public static string GetSettingName( string key )
        {
            var settingName = ConfigurationManager.AppSettings[ key ];
            // A missing or empty name falls back to the key itself, and the key is saved as its
            // own name so the entry exists on disk afterwards.
            if ( settingName == null || settingName == "" )
            {
                settingName = key; // default to key if no name
                SetSetting( key, key ); // write key as name
            }

            return settingName;
        }

        public static String GetSettingValue( String key )
        {
            var config1 = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );
            // A missing key is saved with "0", but this call still returns null; only later calls
            // see "0".
            if ( config1.AppSettings.Settings[ key ] == null )
            {
                SetSetting( key, "0" );
                return null;
            }

            return config1.AppSettings.Settings[ key ].Value;
        }

        public static void SetSetting( string key, string value )
        {
            var config1 = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );
            if ( config1.AppSettings.Settings[ key ] == null )
            {
                config1.AppSettings.Settings.Add( key, value );
            }
            else
            {
                config1.AppSettings.Settings[ key ].Value = value;
            }

            // Modified mode writes only changed entries, and the cached section used by
            // ConfigurationManager.AppSettings is not refreshed here.
            config1.Save( ConfigurationSaveMode.Modified );
        }

        public static void RemoveSetting( string key )
        {
            var config1 = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );
            config1.AppSettings.Settings.Remove( key );
            config1.Save( ConfigurationSaveMode.Modified );
        }

        public static string toBinary( int base10 )
        {
            var returnValue = "";
            do
            {
                // Each remainder is prepended, so 6 builds "0", then "10", then "110"; zero yields
                // "0" because the loop body runs once.
                returnValue = base10 % 2 + returnValue;
                base10 /= 2;
            } while ( base10 > 0 );

            return returnValue;
        }

        public static double toFahrenheit( double c )
        {
            // For example, 100 gives 212.
            return c * 9.0 / 5.0 + 32;
        }

        public static double toCelsius( double f )
        {
            return ( f - 32 ) * 5.0 / 9.0;
        }

        public static bool StringNumOk( string s )
        {
            // Only the empty string and "--" are rejected; any other text returns true, even if it
            // is not numeric.
            if ( s != "" && s != "--" )
            {
                return true;
            }

            return false;
        }

        public static void flushConfig()
        {
            // Drops the cached sections so the next reads reload them from disk.
            ConfigurationManager.RefreshSection( "applicationSettings" );
            ConfigurationManager.RefreshSection( "PowerStar.Properties.Settings" );
            ConfigurationManager.RefreshSection( "appSettings" );
        }

        public static void WriteConfig( string key, string value )
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );
                var settings = configFile.AppSettings.Settings;

                if ( settings[ key ] == null )
                    settings.Add( key, value );
                else
                    settings[ key ].Value = value;

                configFile.Save( ConfigurationSaveMode.Modified );
                // Refreshing makes later ConfigurationManager.AppSettings reads see the value just
                // saved.
                ConfigurationManager.RefreshSection( configFile.AppSettings.SectionInformation.Name );
            }
            catch( ConfigurationErrorsException )
            {
                Console.WriteLine( "Error writing app settings" );
            }
        }

        private static string ReadConfig( string key )
        {
            try
            {
                var result = ConfigurationManager.AppSettings[ key ];

                // A missing key yields the text "Not Found"; null comes back only when reading the
                // section throws.
                return result ?? "Not Found";
            }
            catch( ConfigurationErrorsException )
            {
                Console.WriteLine( "Error reading app settings" );

                return null;
            }
        }

        public static String StringLvl1Limits( double l1, double l2 )
        {
            // N1 gives one decimal in the current culture, e.g. 3.2 and 12 give "3.2V - 12.0V"
            // under en-US.
            return String.Format( "{0:N1}V - {1:N1}V", l1, l2 );
        }

        public static String StringLvl1Limits( double a1, string s2 )
        {
            // The suffix is appended with no space, e.g. 5 and "V" give "5.0V".
            return $"{a1.ToString( "N1" )}{s2}";
        }
    }
}
