/*
 * Exposes parsed JSON to templates as a navigable container. Select walks a dotted path one
 * segment at a time with JToken.SelectToken. SelectMany expands a path ending in [*] into one
 * container per array element, and Value yields a leaf's primitive value. A missing segment or
 * blank input produces an empty container or list rather than an exception, so templates can probe
 * optional fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace ElviZa.Connectors.Misc
{
	public class VelocityJSONDataContainer : VelocityDataContainerBase
	{
		private JToken _Current = null;

		public VelocityJSONDataContainer(string x_JSON)
        {
			// Null or white-space text leaves the container empty; other text that isn't valid
			// JSON makes JToken.Parse throw.
			if (string.IsNullOrEmpty(x_JSON?.Trim()))
				return;

			_Current = JToken.Parse(x_JSON);
		}

		private VelocityJSONDataContainer(JToken x_Current)
        {
			_Current = x_Current;
		}

		public override VelocityDataContainerBase Select(string x_Path)
        {
			if (_Current == null)
				return new VelocityJSONDataContainer((JToken)null);

			// Each dot-separated segment is a separate SelectToken call, e.g. "a.b[0].c" becomes
			// "a", "b[0]" and "c", each applied to the previous result.
			var parts = x_Path?.Split('.');
			var jToken = _Current;
			foreach(var p in parts)
            {
				jToken = jToken.SelectToken(p);

				if (jToken == null)
					return new VelocityJSONDataContainer((JToken)null);
            }

			return new VelocityJSONDataContainer(jToken);
        }

		public override List<VelocityDataContainerBase> SelectMany(string x_Path)
		{
			if (_Current == null)
				return new List<VelocityDataContainerBase>();

			var path = x_Path;
			// Only paths ending in [*] yield items; any other path returns an empty list even if
			// it names an array. Every [*] is removed, so "a[*].b[*]" selects "a.b".
			if (path.EndsWith("[*]"))
            {
				// selected path is an array - so, remove [*] parts
				var path2 = path.Replace("[*]", "");
				var container = Select(path2) as VelocityJSONDataContainer;
				if (container == null || container.IsEmpty == true)
					return new List<VelocityDataContainerBase>();

				// A target that is an object or a primitive also ends in the empty list below.
				if (container._Current is JArray)
                {
					var res = new List<VelocityDataContainerBase>();

					foreach(var x in (container._Current as JArray))
                    {
						res.Add(new VelocityJSONDataContainer(x));
                    }

					return res;
                }
            }

			return new List<VelocityDataContainerBase>();
		}

		public override bool IsEmpty
		{
			get
			{
				return _Current == null;
			}
		}

		public override object Value
		{
			get
			{
				// Objects and arrays aren't JValue, so their Value is null although IsEmpty is
				// false.
				return _Current == null ? null : (_Current as JValue)?.Value;
			}
		}
	}
}
