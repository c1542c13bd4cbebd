/*
 * Tracks success and failure of calls per URL and decides from the failure rate whether a backup
 * server should be used. AddCall records each outcome in a Status entry keyed by URL, and
 * ShouldUseBackupServer asks that entry's IsDefect. Clean, at most once per 15 minutes, drops each
 * URL whose entry is not defect. A shared instance is created on the first access to Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Web
{
    public class WebServiceCallStatistics
    {
        private class Status
        {
            public Status(string x_sUrl)
            {
                // The entry's timestamp is set once here and not updated, so IsDefect can return
                // true only during the first 15 minutes after the URL's first recorded call.
                _LastClean = DateTime.Now;
                _sUrl = x_sUrl;
            }

            private string _sUrl;
            private List<bool> _lstCalls = new List<bool>();
            private DateTime _LastClean;
            public List<bool> Calls
            {
                get { return this._lstCalls; }
            }
            public string Url
            {
                get { return this._sUrl; }
            }
            public bool IsDefect
            {
                get 
                {
                    // Outside that window the entry always reports not defect, whatever its
                    // recorded calls.
                    if (_LastClean.AddMinutes(15) > DateTime.Now)
                    {
                        int nErrorCount = 0;
                        // Every entry is counted, and the divisor below uses all of them.
                        foreach(bool b in _lstCalls)
                        {
                            if (b == false)
                                nErrorCount++;
                        }

                        // Example: 6 calls with 3 counted failures gives 3 / 6 = 0.5, which counts
                        // as defect. With no calls the divisor is 0 and the result is NaN,
                        // not an exception.
                        if (nErrorCount * 1.0f / _lstCalls.Count > 0.4f) // 40% and more error rate
                        {
                            return true;
                        }
                    }

                    return false; 
                }
            }
        }

        private Hashtable _htUrls = new Hashtable();
        private static WebServiceCallStatistics _Instance = null;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first Clean call always runs.
        /// </summary>
        private DateTime _LastClean;

        public WebServiceCallStatistics()
        { 
        
        }

        public static WebServiceCallStatistics Instance
        {
            get 
            {
                if (_Instance == null)
                {
                    _Instance = new WebServiceCallStatistics();
                }

                return _Instance; 
            }
        }

        public void AddCall(string x_Url, Exception x_Ex)
        {
            // Only an exception whose message contains "Reference" counts as a failure. A null
            // exception or any other message counts as a success.
            if (x_Ex != null && x_Ex.Message.Contains("Reference"))
            {
                AddCall(x_Url, false);
            }
            else
            {
                AddCall(x_Url, true);
            }
        }

        public void AddCall(string x_Url, bool x_Result)
        {
            Status s = _htUrls[x_Url] as Status;

            // The first call for a URL creates its entry, so later calls for the same URL share
            // one list, and each call appends one outcome.
            if (s == null)
            {
                s = new Status(x_Url);
                _htUrls.Add(x_Url, s);
            }

            s.Calls.Add(x_Result);
        }

        public bool ShouldUseBackupServer(string x_UrlPrimaryServer)
        {
            Status s = _htUrls[x_UrlPrimaryServer] as Status;

            if (s != null)
            {
                return s.IsDefect;
            }

            // A URL with no recorded calls never switches to the backup.
            return false;
        }

        public void Clean()
        {
            if (_LastClean.AddMinutes(15) < DateTime.Now)
            {
                _LastClean = DateTime.Now;
                // Keys to drop are gathered first because removing from a Hashtable while
                // enumerating its keys would invalidate the enumeration. Defect entries are kept,
                // so the backup decision survives the clean.
                List<string> lstRemove = new List<string>();

                foreach (string sKey in _htUrls.Keys)
                {
                    if (!(_htUrls[sKey] as Status).IsDefect)
                    {
                        lstRemove.Add(sKey);
                    }
                }

                foreach (string sKey in lstRemove)
                {
                    _htUrls.Remove(sKey);
                }
            }
        }
    }
}
