using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Utils.Sys
{
    /// <summary>
    /// Kind of a document a run hands over through StatusPublisherHelper.AddDocument.
    /// </summary>
    public enum DocumentTypes
    {
        Label
    }

    /// <summary>
    /// The state of a step's progress that a run keeps with its helper (SetStatus), as hex text.
    /// </summary>
    public class Taskforce
    {
        public int Percentage { get; set; }

        /// <summary>
        /// The object as XML, its UTF-8 bytes written as hex digits.
        /// </summary>
        public string SerializeObjectToHex()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new XmlSerializer(typeof(Taskforce)).Serialize(stream, this);
                return BitConverter.ToString(stream.ToArray()).Replace("-", "");
            }
        }
    }

    /// <summary>
    /// The members the older connectors' runs call (the REST DHL connector): whether the run goes on, the documents it
    /// hands over and the values it keeps by ID. What they publish goes to the publisher when there is one.
    /// </summary>
    public partial class StatusPublisherHelper
    {
        public enum ID
        {
            StepPercentageStatus
        }

        private readonly List<object> _Documents = new List<object>();
        private readonly Dictionary<ID, string> _StatusValues = new Dictionary<ID, string>();

        internal bool Stopped { get; set; }

        /// <summary>
        /// False once the user cancelled through the publisher or CheckContinueOrStop stopped the run.
        /// </summary>
        public bool Continue
        {
            get { return !Stopped && !IsAbortedCheckViaException(); }
        }

        public int DocumentCount
        {
            get { return _Documents.Count; }
        }

        /// <summary>
        /// The documents handed over by AddDocument, in their order.
        /// </summary>
        public IList<object> Documents
        {
            get { return _Documents.AsReadOnly(); }
        }

        public void AddDocument(DocumentTypes x_Type, object x_Document)
        {
            _Documents.Add(x_Document);
        }

        public void SetStatus(ID x_ID, string x_Value)
        {
            _StatusValues[x_ID] = x_Value;
        }

        /// <summary>
        /// Publishes x_Message with x_Result when the helper has a publisher.
        /// </summary>
        internal void PublishMaybe(string x_Message, StatusPublisherResult x_Result)
        {
            if (StatusPublisher != null)
                UpdateStatus(x_Message, x_Result);
        }
    }

    public static class StatusPublisherHelperPublishExtensions
    {
        /// <summary>
        /// True when x_Condition holds. Otherwise a stop text stops the run (published as error) and gives false; a
        /// question alone (x_Message) skips the one item with a warning when x_SkipPossible, else stops the run.
        /// </summary>
        public static bool CheckContinueOrStop(this StatusPublisherHelper x_Sph, bool x_Condition, string x_StopMessage, string x_Message, bool x_SkipPossible)
        {
            if (x_Condition)
                return true;
            if (x_StopMessage == null && x_SkipPossible)
            {
                x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Negative);
                return x_Sph.Continue;
            }
            x_Sph.PublishMaybe(x_StopMessage ?? x_Message, StatusPublisherResult.Error);
            x_Sph.Stopped = true;
            return false;
        }

        public static void PublishStatus(this StatusPublisherHelper x_Sph, string x_Message, string x_RefCode = null)
        {
            x_Sph.PublishMaybe(Join(x_Message, x_RefCode), StatusPublisherResult.Information);
        }

        public static void PublishError(this StatusPublisherHelper x_Sph, string x_Message, string x_RefCode = null, string x_Details = null)
        {
            x_Sph.PublishMaybe(Join(x_Message, x_RefCode, x_Details), StatusPublisherResult.Error);
        }

        public static void PublishError(this StatusPublisherHelper x_Sph, string x_Message, Exception x_Exception)
        {
            x_Sph.PublishMaybe(Join(x_Message, x_Exception?.StackTrace), StatusPublisherResult.Error);
        }

        public static void PublishWarning(this StatusPublisherHelper x_Sph, string x_Message)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Negative);
        }

        public static void PublishNote(this StatusPublisherHelper x_Sph, string x_Message)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Information);
        }

        public static void PublishDebug(this StatusPublisherHelper x_Sph, string x_Message)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Information);
        }

        public static void PublishNotification(this StatusPublisherHelper x_Sph, string x_Message, string x_Details, bool x_IsWarning, Exception x_Exception = null, object x_Data = null)
        {
            x_Sph.PublishMaybe(Join(x_Message, x_Details), x_IsWarning ? StatusPublisherResult.Negative : StatusPublisherResult.Information);
        }

        public static void PublishNotification(this StatusPublisherHelper x_Sph, string x_Title, string x_Message, object x_Data, bool x_IsWarning, Exception x_Exception)
        {
            x_Sph.PublishNotification(x_Title, x_Message, x_IsWarning, x_Exception);
        }

        public static void PublishFinishedOperation(this StatusPublisherHelper x_Sph, string x_Message, object x_Data = null)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Positive);
        }

        public static void PublishFinishedOperationWarning(this StatusPublisherHelper x_Sph, string x_Message)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Negative);
        }

        public static void PublishProgressComplete(this StatusPublisherHelper x_Sph)
        {
            if (x_Sph.StatusPublisher != null)
                x_Sph.CompleteProgress();
        }

        private static string Join(params string[] x_Parts)
        {
            StringBuilder text = new StringBuilder();
            foreach (string part in x_Parts)
                if (!string.IsNullOrEmpty(part))
                    text.Append(text.Length == 0 ? part : " " + part);
            return text.ToString();
        }
    }
}
