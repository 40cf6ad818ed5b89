/*
 * Keeps per-user settings as values under one fixed key in the current user's registry hive, and
 * builds a hardware key string from BIOS data read through WMI. GetHardwareKey calls the three
 * BIOS readers in turn and joins their results, so it makes three separate WMI queries. Read
 * failures become default strings rather than exceptions: missing registry data gives an empty
 * string, and BIOS readers give "None" or "ERROR". Registry write failures are logged through
 * clsError and reported as false.
 */
using System;
using System.Management;

namespace CompleteItemOut
{
    class clsAppIni
    {
        private const string CLASS_NAME = "clsAppIni";
        private clsError cErr;
        private clsPublicSQL cSQL;

        public clsAppIni()
        {
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

        /// <summary>
        /// Opens the application key read-only and returns the named value. It returns an empty
        /// string when either the key or the value is absent, so callers never receive null.
        /// </summary>
        public string GetRejestrValue(string strKeyReg)
        {
            string strRet = "";
            Microsoft.Win32.RegistryKey reg;

            Microsoft.Win32.RegistryKey winKeyUser = Microsoft.Win32.Registry.CurrentUser;
            string strKeyRegUserApp = @"Software\Ralnomex\CompleteItemOut";
            reg = winKeyUser.OpenSubKey(strKeyRegUserApp);

            if (reg != null)
            {
                strRet = (string)reg.GetValue(strKeyReg);
            }

            // GetValue yields null for a missing value name. The cast keeps that null, and this
            // check turns it into "".
            if (strRet == null)
            {
                strRet = "";
            }

            return strRet;
        }

        /// <summary>
        /// Writes one string value under the same fixed key that GetRejestrValue reads. Any
        /// exception is logged, with the value name and value in the message, and gives false.
        /// </summary>
        public bool SaveRejestrValue(string strSubKey, string strValueReg)
        {
            bool blnRet = true;

            try
            {
                Microsoft.Win32.RegistryKey reg;

                Microsoft.Win32.RegistryKey winKeyUser = Microsoft.Win32.Registry.CurrentUser;
                string strKeyRegUserApp = @"Software\Ralnomex\CompleteItemOut";
                // CreateSubKey opens the key if it exists and creates it otherwise, so the first
                // save on a machine also creates the key.
                reg = winKeyUser.CreateSubKey(strKeyRegUserApp);
                reg.SetValue(strSubKey, strValueReg);
            }
            catch (Exception ep)
            {
                blnRet = false;
                cErr.SaveErrLog(ep.Message + ":SaveRejestrValue:" + strSubKey + ":" + strValueReg + ":clsAppIni");
            }

            return blnRet;
        }

        /// <summary>
        /// Joins BIOS serial, maker and caption with "+" and trims the ends. On a machine where the
        /// query returns no BIOS rows, the result is "None+None+None".
        /// </summary>
        public string GetHardwareKey()
        {
            string strRet = "";
            strRet = GetBiosNumber() + "+" + GetBIOSmaker() + "+" + GetBIOScaption();
            strRet = strRet.Trim();
            return strRet;
        }

        /// <summary>
        /// Returns "None" when the query yields no rows. Only NotImplementedException is swallowed
        /// around the query; other WMI exceptions reach the caller.
        /// </summary>
        public string GetBiosNumber()
        {
            string strRet = "None";
            ManagementObjectSearcher searcher;

            try {
            // Uses the Win64_BIOS class only when the platform enum's name contains "64" past its
            // first character. Otherwise it queries Win32_BIOS.
            if (Environment.OSVersion.Platform.ToString().IndexOf("64") > 0)
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win64_BIOS");
            }
            else
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");
            }

            // Each returned row overwrites strRet, so with several rows the last one wins.
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                try
                {
                    strRet = wmi_HD.GetPropertyValue("SerialNumber").ToString();
                }
                catch
                {
                    // A property that cannot be read or converted, for example a null value whose
                    // ToString throws, is recorded as "ERROR" instead of aborting the loop.
                    strRet = "ERROR";
                }
            }
            } catch (NotImplementedException) { }

            return strRet;
        }

        /// <summary>
        /// Same query and fallback rules as GetBiosNumber, but reads the Manufacturer property.
        /// </summary>
        public string GetBIOSmaker()
        {
            string strRet = "None";
            ManagementObjectSearcher searcher;

            try {
            if (Environment.OSVersion.Platform.ToString().IndexOf("64") > 0)
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win64_BIOS");
            }
            else
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");
            }

            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                try
                {
                    strRet = wmi_HD.GetPropertyValue("Manufacturer").ToString();
                }
                catch
                {
                    strRet = "ERROR";
                }
            }
            } catch (NotImplementedException) { }

            return strRet;
        }

        /// <summary>
        /// Same query and fallback rules as GetBiosNumber, but reads the Caption property.
        /// </summary>
        public string GetBIOScaption()
        {
            string strRet = "None";
            ManagementObjectSearcher searcher;

            try {
            if (Environment.OSVersion.Platform.ToString().IndexOf("64") > 0)
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win64_BIOS");
            }
            else
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");
            }

            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                try
                {
                    strRet = wmi_HD.GetPropertyValue("Caption").ToString();
                }
                catch
                {
                    strRet = "ERROR";
                }
            }
            } catch (NotImplementedException) { }

            return strRet;
        }
    }
}
