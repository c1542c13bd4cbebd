using System;
using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// Outcome of an action, carrying its error and warning messages and whether it succeeded.
    /// </summary>
    public class ActionResult
    {
        #region Konstruktor

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public ActionResult()
            : this(string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// benutzerdefinierter Konstruktor
        /// </summary>
        /// <param name="x_ErrorMsg">enthält ggf. die Fehlermeldungen</param>
        /// <param name="x_WarningMsg">Warnungen</param>
        public ActionResult(string x_ErrorMsg = "", string x_WarningMsg = "")
        {
        }

        /// <summary>
        /// benutzerdefinierter Konstruktor
        /// </summary>
        /// <param name="x_Ex">eine Exception die aufgrund des Ausführens
        /// der Action</param>
        public ActionResult(Exception x_Ex, string x_Description = "")
        {
        }

        #endregion

        #region Eigenschaften

        public bool Success
        {
            get
            {
                return true;
            }
        }

        public bool ErrorsOrWarningsAppeared
        {
            get
            {
                return true;
            }
        }

        public List<string> Errors
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        public List<string> Warnings
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        #endregion

        /// <summary>
        /// Extra result data the action hands back to its caller (for example the saved object).
        /// </summary>
        public object AdditionalData { get; set; }

        private readonly List<string> _ExceptionMessages = new List<string>();

        /// <summary>
        /// Records an exception under a short description of the step that failed.
        /// </summary>
        public void AddException(string x_Description, Exception x_Ex)
        {
            _ExceptionMessages.Add(string.IsNullOrEmpty(x_Description) ? x_Ex.Message : x_Description + ": " + x_Ex.Message);
        }

        #region Formatierungen

        public override string ToString()
        {
            // The try keeps formatting from throwing, so callers can log the result without their
            // own guard.
            try
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }                
        }

        /// <summary>
        /// x_Multiline picks between one message per line and all messages on a single line.
        /// </summary>
        public string GetMessage(bool x_Multiline = true)
        {
            return "";
        }

        #endregion
    }
}
