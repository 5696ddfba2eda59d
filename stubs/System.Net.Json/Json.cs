// Stands in for the System.Net.Json library: the members DataUpload calls, parsing handed to Newtonsoft.Json.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
	public abstract class JsonObject
	{
		public string Name { get; internal set; }

		public abstract object GetValue();
	}

	// A string (string), number (boxed double), true/false (bool) or null.
	internal class JsonValue : JsonObject
	{
		private readonly object value;

		internal JsonValue(object value)
		{
			this.value = value;
		}

		public override object GetValue()
		{
			return value;
		}
	}

	public abstract class JsonCollection : JsonObject, IEnumerable<JsonObject>
	{
		internal readonly List<JsonObject> items = new List<JsonObject>();

		public int Count
		{
			get { return items.Count; }
		}

		public JsonObject this[int index]
		{
			get { return items[index]; }
		}

		public override object GetValue()
		{
			return items;
		}

		public IEnumerator<JsonObject> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class JsonObjectCollection : JsonCollection
	{
		public JsonObject this[string name]
		{
			get { return items.Find(o => o.Name == name); }
		}
	}

	public class JsonArrayCollection : JsonCollection
	{
	}

	public class JsonTextParser
	{
		public JsonObject Parse(string text)
		{
			JsonTextReader reader = new JsonTextReader(new StringReader(text));
			reader.DateParseHandling = DateParseHandling.None;
			return Build(JToken.ReadFrom(reader), null);
		}

		private static JsonObject Build(JToken token, string name)
		{
			JsonObject result;
			if (token is JObject)
			{
				JsonObjectCollection collection = new JsonObjectCollection();
				foreach (JProperty property in ((JObject)token).Properties())
				{
					collection.items.Add(Build(property.Value, property.Name));
				}
				result = collection;
			}
			else if (token is JArray)
			{
				JsonArrayCollection collection = new JsonArrayCollection();
				foreach (JToken item in (JArray)token)
				{
					collection.items.Add(Build(item, null));
				}
				result = collection;
			}
			else if (token.Type == JTokenType.Integer || token.Type == JTokenType.Float)
			{
				result = new JsonValue((double)token);
			}
			else
			{
				result = new JsonValue(((JValue)token).Value);
			}
			result.Name = name;
			return result;
		}
	}
}
