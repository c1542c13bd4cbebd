/*
 * Keeps in-memory, counted locks on objects, each keyed by object name, source and id joined with
 * "~". Each LockObject call raises the count for that key, and each UnlockObject lowers it and
 * removes the key at zero, so locks must be released as often as they were taken. IsObjectLocked
 * only checks whether the key is present, and every change is written to a log4net debug logger.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using ElviZa.Config;


namespace ElviZa.BLL.Managers
{
    public class ObjectLockManager
    {
        /// <summary>
        /// Maps each locking key to how many times it is currently locked; a present key always has
        /// a count of 1 or more.
        /// </summary>
        private Dictionary<string, int> _htLocking;
        private object _Lock;

        public ObjectLockManager()
        {
            _htLocking = new Dictionary<string, int>();
            _Lock = new object();
        }

        #region public functions

        public void LockObject(string x_ObjectName, string x_Source, int x_Id)
        {
            String sLockingKey = GetLockingKey(x_ObjectName, x_Source, x_Id);

            // A repeated lock on the same key only increments its count; it never fails or blocks.
            if (_htLocking.ContainsKey(sLockingKey))
            {
                //Datensatz ist bereits gesperrt
                int iLockId;

                iLockId = _htLocking[sLockingKey];
                iLockId++;
                _htLocking[sLockingKey] = iLockId;

                LogMessage("LockId for [" + sLockingKey + "] updated");
            }
            else
            {
                //neue Sperrung eintragen
                _htLocking.Add(sLockingKey, 1);

                LogMessage("LockId for [" + sLockingKey + "] inserted");
            }
        }


        public void UnlockObject(string x_ObjectName, string x_Source, int x_Id)
        {
            string sLockingKey = GetLockingKey(x_ObjectName, x_Source, x_Id);

            if (_htLocking.ContainsKey(sLockingKey))
            {
                //Datensatz ist gesperrt
                int iLockId;

                iLockId = _htLocking[sLockingKey];
                iLockId--;

                // The key is removed once its count reaches zero, so IsObjectLocked turns false
                // only after the last unlock.
                if (iLockId > 0)
                {
                    _htLocking[sLockingKey] = iLockId;

                    LogMessage("LockId for [" + sLockingKey + "] updated");
                }
                else
                {
                    _htLocking.Remove(sLockingKey);

                    LogMessage("LockId for [" + sLockingKey + "] removed");
                }
            }
            else
            {
                // An unlock with no matching lock shows a message box unless the application runs
                // in test mode; it is always logged.
                if (!Settings.Instance.Application_InAbsTestMode)
                {
                    MessageBox.Show("LockId for [" + sLockingKey + "] could not be found.\r\nSent to Support Dept.)");
                }

                LogMessage("LockId for [" + sLockingKey + "] could not be found");
            }

        }

        public bool IsObjectLocked(string x_ObjectName, string x_Source, int x_Id)
        {
            string sLockingKey;

            sLockingKey = GetLockingKey(x_ObjectName, x_Source, x_Id);

            return _htLocking.ContainsKey(sLockingKey);
        }

        #endregion


        #region private functions

        /// <summary>
        /// Example: object "Order", source "Grid", id 7 gives "Order~Grid~7".
        /// </summary>
        private string GetLockingKey(string x_ObjectName, string x_Source, int x_Id)
        {
            return x_ObjectName + "~" + x_Source + "~" + x_Id.ToString();
        }

        private void LogMessage(string x_Text)
        {
            LogManager.LogMessage(LogSection.Locking, x_Text);
        }

        #endregion

        private enum LogSection
        {
            Locking
        }

        /// <summary>
        /// Writes the locking messages to the application log (log4net), under a logger named after the section.
        /// </summary>
        private static class LogManager
        {
            public static void LogMessage(LogSection x_Section, string x_Text)
            {
                log4net.LogManager.GetLogger(typeof(ObjectLockManager).FullName + "." + x_Section).Debug(x_Text);
            }
        }
    }
}
