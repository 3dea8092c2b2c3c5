// Stands in for Gson (GoogleGson): turns an object into JSON text, as Gson does with a Java
// object's fields: here the public properties of the bound type, named in lower camel case, null
// values left out.
using System.Collections;
using System.Reflection;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace GoogleGson;

[Register("com/google/gson/Gson", DoNotGenerateAcw = true)]
public sealed class Gson : Java.Lang.Object
{
	static readonly HashSet<string> PeerMembers = new() { "JniPeerMembers", "ThresholdClass", "ThresholdType", "Handle", "PeerReference", "JniIdentityHashCode", "JniManagedPeerState", "Class" };

	public string ToJson(Java.Lang.Object? src) => ToNode(src, 0)?.ToJsonString() ?? "null";

	static JsonNode? ToNode(object? value, int depth)
	{
		switch (value) {
		case null:
			return null;
		case string or Java.Lang.String or Java.Lang.ICharSequence:
			return JsonValue.Create(value.ToString());
		case bool b:
			return JsonValue.Create(b);
		case Java.Lang.Boolean jb:
			return JsonValue.Create(jb.BooleanValue());
		case Java.Lang.Number n:
			// A whole double such as 2.0 is written as the integer 2 here, while Gson writes 2.0.
			return n.DoubleValue() % 1 == 0 ? JsonValue.Create(n.LongValue()) : JsonValue.Create(n.DoubleValue());
		case char ch:
			return JsonValue.Create(ch.ToString());
		case Enum e:
			return JsonValue.Create(e.ToString());
		case IConvertible c when value.GetType().IsPrimitive || value is decimal:
			return JsonValue.Create(Convert.ToDecimal(c));
		case DateTime d:
			return JsonValue.Create(d);
		}
		// Past depth 32 a value is left out here; Gson has no such limit.
		if (depth > 32)
			return null;
		if (value is IDictionary dictionary) {
			var obj = new JsonObject();
			foreach (DictionaryEntry entry in dictionary)
				if (ToNode(entry.Value, depth + 1) is { } v)
					obj[entry.Key.ToString()!] = v;
			return obj;
		}
		if (value is IEnumerable list) {
			var array = new JsonArray();
			foreach (var item in list)
				array.Add(ToNode(item, depth + 1));
			return array;
		}
		var result = new JsonObject();
		foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
			if (property.GetIndexParameters().Length > 0 || PeerMembers.Contains(property.Name) || property.DeclaringType == typeof(Java.Lang.Object) || property.DeclaringType == typeof(Java.Lang.Throwable))
				continue;
			object? propertyValue;
			try {
				propertyValue = property.GetValue(value);
			} catch (TargetInvocationException) {
				continue;
			}
			if (ToNode(propertyValue, depth + 1) is { } node)
				result[char.ToLowerInvariant(property.Name[0]) + property.Name[1..]] = node;
		}
		return result;
	}
}
