using System;

// The older status publisher's calls the selling-platform connector's Amazon SP-API proxy (ElviZa
// SpcFrameworkCommandProxyAmazonSPA) and its order importer make: status events with a state, and the
// message-type updates, carried out by this helper's Publish members.

namespace Utils.Sys
{
    public enum StatusState
    {
        Begin,
        End,
        AddExtra,
        ExtraDone
    }

    public enum MessageType
    {
        Information,
        Warning
    }

    /// <summary>
    /// One status event: its state, the area and subject it concerns, its data and its text.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(StatusState x_State, string x_Area, string x_Subject, object x_Data, string x_Text)
        {
            State = x_State;
            Area = x_Area;
            Subject = x_Subject;
            Data = x_Data;
            Text = x_Text;
        }

        public StatusState State { get; }
        public string Area { get; }
        public string Subject { get; }
        public object Data { get; }
        public string Text { get; }
    }

    public static class StatusPublisherHelperSpcAmazonExtensions
    {
        /// <summary>Publishes the event's text as information.</summary>
        public static void Update(this StatusPublisherHelper x_Sph, StatusEventArgs x_Args)
        {
            x_Sph.PublishMaybe(x_Args.Text, StatusPublisherResult.Information);
        }

        public static void Update(this StatusPublisherHelper x_Sph, string x_Message)
        {
            x_Sph.PublishMaybe(x_Message, StatusPublisherResult.Information);
        }

        /// <summary>A warning is published as a negative result, anything else as information.</summary>
        public static void Update(this StatusPublisherHelper x_Sph, string x_Message, MessageType x_Type)
        {
            x_Sph.PublishMaybe(x_Message, x_Type == MessageType.Warning ? StatusPublisherResult.Negative : StatusPublisherResult.Information);
        }

        public static void Update(this StatusPublisherHelper x_Sph, MessageType x_Type, StatusState x_State, string x_Message)
        {
            x_Sph.Update(x_Message, x_Type);
        }

        /// <summary>
        /// The older publisher stack: a nested run published on a publisher of its own. This helper
        /// publishes on one level, so pushing and popping change nothing.
        /// </summary>
        public static void PushPublisher(this StatusPublisherHelper x_Sph)
        {
        }

        public static void PopPublisher(this StatusPublisherHelper x_Sph)
        {
        }
    }
}
