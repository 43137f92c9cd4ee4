// Stands in for the JSONObject script (a JSON tree read from text), handing the parsing on to System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

public class JSONObject
{
	readonly List<JSONObject> list = new List<JSONObject>();
	readonly List<string> keys = new List<string>();
	public string str; // a string's value
	public float n;    // a number's value

	// Not strict: comments and trailing commas are let through.
	public JSONObject(string text, bool strict)
	{
		JsonDocumentOptions options = new JsonDocumentOptions { AllowTrailingCommas = !strict, CommentHandling = strict ? JsonCommentHandling.Disallow : JsonCommentHandling.Skip };
		using (JsonDocument document = JsonDocument.Parse(text, options)) Read(document.RootElement);
	}

	JSONObject(JsonElement element) { Read(element); }

	void Read(JsonElement element)
	{
		switch (element.ValueKind)
		{
			case JsonValueKind.Object:
				foreach (JsonProperty p in element.EnumerateObject()) { keys.Add(p.Name); list.Add(new JSONObject(p.Value)); }
				break;
			case JsonValueKind.Array:
				foreach (JsonElement e in element.EnumerateArray()) list.Add(new JSONObject(e));
				break;
			case JsonValueKind.String: str = element.GetString(); break;
			case JsonValueKind.Number: n = element.GetSingle(); break;
		}
	}

	// The members of an object or the items of an array.
	public int Count { get { return list.Count; } }
	public JSONObject this[int index] { get { return list[index]; } }
	public JSONObject this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : list[i]; } }

	public void Clear()
	{
		list.Clear();
		keys.Clear();
	}
}
