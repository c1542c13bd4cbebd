using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// AmazonCallOptions
    /// </summary>
    [DataContract]
    public partial class AmazonCallOptions : IEquatable<AmazonCallOptions>
    {
        /// <summary>
        /// Start of the last call per command or endpoint, for all options of the application.
        /// </summary>
        private static readonly Dictionary<string, DateTime> _LastCallStarts = new Dictionary<string, DateTime>();

        private int _WaitRemainder;

        /// <summary>
        /// The command or endpoint whose calls share one rate limit.
        /// </summary>
        [DataMember(Name="commandOrEndpointName", EmitDefaultValue=false)]
        public string CommandOrEndpointName { get; set; }

        /// <summary>
        /// Least time between two calls of the command.
        /// </summary>
        [DataMember(Name="minTimeBetweenCallsInMs", EmitDefaultValue=false)]
        public int MinTimeBetweenCallsInMs { get; set; }

        /// <summary>
        /// Time after which the endpoint's rate limit has reset.
        /// </summary>
        [DataMember(Name="waitPeriodInMs", EmitDefaultValue=false)]
        public int WaitPeriodInMs { get; set; }

        /// <summary>
        /// Time since the last call of this command started; negative when it was never called.
        /// </summary>
        public TimeSpan LastCallTimeForSimilarCommandsCollectionOrApplication()
        {
            int ms = MillisecondsSinceLastCall(CommandOrEndpointName);
            return TimeSpan.FromMilliseconds(ms);
        }

        /// <summary>
        /// Milliseconds since the last call of x_Name started, -1 when it was never called.
        /// </summary>
        public int MillisecondsSinceLastCall(string x_Name)
        {
            lock (_LastCallStarts)
            {
                if (x_Name == null || !_LastCallStarts.TryGetValue(x_Name, out DateTime start))
                    return -1;
                return (int)Math.Min(int.MaxValue, (DateTime.UtcNow - start).TotalMilliseconds);
            }
        }

        /// <summary>
        /// Records that a call of the command starts now.
        /// </summary>
        public void CurrentCallStarted()
        {
            if (CommandOrEndpointName == null)
                return;
            lock (_LastCallStarts)
                _LastCallStarts[CommandOrEndpointName] = DateTime.UtcNow;
        }

        /// <summary>
        /// Sets how long after the last call the next one has to wait.
        /// </summary>
        public void SetWaitRemainder(int x_Milliseconds)
        {
            _WaitRemainder = Math.Max(0, x_Milliseconds);
        }

        /// <summary>
        /// Time still to wait before the next call: the longer of the wait remainder and the least
        /// time between calls, less the time since the last call; 0 when nothing is left.
        /// </summary>
        public int RemainingTime()
        {
            int since = MillisecondsSinceLastCall(CommandOrEndpointName);
            if (since < 0)
                return 0;
            return Math.Max(0, Math.Max(_WaitRemainder, MinTimeBetweenCallsInMs) - since);
        }

        /// <summary>
        /// True when the last call lies longer back than the wait period (or there was none).
        /// </summary>
        public bool HasTimeExpired()
        {
            int since = MillisecondsSinceLastCall(CommandOrEndpointName);
            return since < 0 || since >= WaitPeriodInMs;
        }

        public bool IsMoreTimeRequired()
        {
            return RemainingTime() > 0;
        }

        /// <summary>
        /// Time since the last call started (the time its series used so far), 0 when none.
        /// </summary>
        public int CalculateTimeUsedImprecisely()
        {
            return Math.Max(0, MillisecondsSinceLastCall(CommandOrEndpointName));
        }

        public string DescriptionOfResult_SignificantNumbers()
        {
            return $"remaining = {RemainingTime()}ms, since last call = {MillisecondsSinceLastCall(CommandOrEndpointName)}ms";
        }

        public string DescriptionOfResult_SendCallOptions()
        {
            return $"{CommandOrEndpointName}: min between calls = {MinTimeBetweenCallsInMs}ms, wait period = {WaitPeriodInMs}ms";
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AmazonCallOptions {\n");
            sb.Append("  CommandOrEndpointName: ").Append(CommandOrEndpointName).Append("\n");
            sb.Append("  MinTimeBetweenCallsInMs: ").Append(MinTimeBetweenCallsInMs).Append("\n");
            sb.Append("  WaitPeriodInMs: ").Append(WaitPeriodInMs).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as AmazonCallOptions);
        }

        public bool Equals(AmazonCallOptions input)
        {
            if (input == null)
                return false;

            return true
                && (this.CommandOrEndpointName == input.CommandOrEndpointName || (this.CommandOrEndpointName != null && this.CommandOrEndpointName.Equals(input.CommandOrEndpointName)))
                && this.MinTimeBetweenCallsInMs == input.MinTimeBetweenCallsInMs
                && this.WaitPeriodInMs == input.WaitPeriodInMs;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.CommandOrEndpointName != null)
                    hashCode = hashCode * 59 + this.CommandOrEndpointName.GetHashCode();
                hashCode = hashCode * 59 + this.MinTimeBetweenCallsInMs.GetHashCode();
                hashCode = hashCode * 59 + this.WaitPeriodInMs.GetHashCode();
                return hashCode;
            }
        }
    }
}
