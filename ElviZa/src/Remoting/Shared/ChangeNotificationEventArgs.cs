/*
 * Serializable payload for a data change notification sent over remoting. It carries the client
 * that caused the change, the kind of change, the name of the changed object, and the affected
 * integer IDs and GUIDs.
 */
using System;
using System.Collections.Generic;
using Utils.Remoting;

namespace ElviZa.Remoting.Shared
{

/// <summary>
/// Holds relevant data of a data change notification.
/// </summary>
[Serializable]
public class ChangeNotificationEventArgs : RemoteEventArgs
{
    public ClientData ClientData;

    public ChangeNotificationType NotificationType;

    public string ChangedObject;

    public List<int> Ids;
    public List<Guid> Uids;

    /// <summary>
    /// The lists are stored by reference, so changes made later through the caller's lists also
    /// show up in these args until they are serialized.
    /// </summary>
    public ChangeNotificationEventArgs(ClientData x_ClientData, ChangeNotificationType x_NotificationType, string x_ChangedObject, List<int> x_Ids, List<Guid> x_Uids)
    {
        ClientData = x_ClientData;
        NotificationType = x_NotificationType;
        ChangedObject = x_ChangedObject;
        Ids = x_Ids;
        Uids = x_Uids;
    }
}
}
