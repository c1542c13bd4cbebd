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
            Errors = new List<string>();
            Warnings = new List<string>();
            if (!string.IsNullOrEmpty(x_ErrorMsg))
                Errors.Add(x_ErrorMsg);
            if (!string.IsNullOrEmpty(x_WarningMsg))
                Warnings.Add(x_WarningMsg);
        }

        /// <summary>
        /// benutzerdefinierter Konstruktor
        /// </summary>
        /// <param name="x_Ex">eine Exception die aufgrund des Ausführens
        /// der Action</param>
        public ActionResult(Exception x_Ex, string x_Description = "")
            : this(string.Empty, string.Empty)
        {
            AddException(x_Description, x_Ex);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// True while no error is recorded; warnings do not count.
        /// </summary>
        public bool Success
        {
            get
            {
                return Errors.Count == 0;
            }
        }

        public bool ErrorsOrWarningsAppeared
        {
            get
            {
                return Errors.Count > 0 || Warnings.Count > 0;
            }
        }

        public List<string> Errors { get; private set; }

        public List<string> Warnings { get; private set; }

        #endregion

        /// <summary>
        /// Extra result data the action hands back to its caller (for example the saved object).
        /// </summary>
        public object AdditionalData { get; set; }

        /// <summary>
        /// Records an exception as an error, under a short description of the step that failed.
        /// </summary>
        public void AddException(string x_Description, Exception x_Ex)
        {
            Errors.Add(string.IsNullOrEmpty(x_Description) ? x_Ex.Message : x_Description + ": " + x_Ex.Message);
        }

        #region Formatierungen

        public override string ToString()
        {
            // The try keeps formatting from throwing, so callers can log the result without their
            // own guard.
            try
            {
                return GetMessage(false);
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
            List<string> messages = new List<string>(Errors);
            messages.AddRange(Warnings);
            return string.Join(x_Multiline ? Environment.NewLine : " ", messages);
        }

        #endregion
    }
}
