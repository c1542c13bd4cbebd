using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // What the client's batch call reads of a task: the name that keys it in the sync request.
    // SyncApiTaskFactory makes tasks with six arguments: name, whether it changes entries already in
    // the shop, the ID later tasks refer to ("@{id.data.id}"), the entity name, a fifth value every
    // caller leaves null, and the payload, whose action, entity and data the task carries.
    public partial class SyncApiTask
    {
        public string Name { get; set; }

        public SyncApiTask(string x_Name, bool x_IsUpdate, string x_Id, string x_EntityType, object x_Unused, SyncApiPayload x_Payload)
        {
            Name = x_Name;
            IsUpdate = x_IsUpdate;
            Id = x_Id;
            Action = x_Payload.Action;
            if (Enum.TryParse(x_EntityType ?? x_Payload.Entity, out ShopwareEntityType entityType))
                EntityType = entityType;
            Payloads = x_Payload.Data is IEnumerable data && !(x_Payload.Data is string) ? data.Cast<object>().ToList() : new List<object> { x_Payload.Data };
        }

        public bool IsUpdate { get; }
        public string Id { get; }
    }

    /// <summary>
    /// One operation of the sync request: its action, the entity name and the entries (an entity
    /// name of null hands the raw operations over).
    /// </summary>
    public partial class SyncApiPayload
    {
        public SyncApiPayload(SyncApiAction x_Action, string x_Entity, object x_Data = null)
        {
            Action = x_Action;
            Entity = x_Entity;
            Data = x_Data;
        }

        public SyncApiPayload(SyncApiAction x_Action, object x_Data) : this(x_Action, null, x_Data)
        {
        }

        public SyncApiAction Action { get; }
        public string Entity { get; }
        public object Data { get; set; }
    }

    public static class SyncApiTaskListExtensions
    {
        /// <summary>
        /// Queues a task after every task queued so far, so it runs after the tasks it refers to.
        /// </summary>
        public static void AddSuccessorTask(this List<SyncApiTask> x_Tasks, SyncApiTask x_Task)
        {
            x_Tasks.Add(x_Task);
        }
    }
}
