// Stand-in of the JSONObject library (not the library): a JSON value that parses JSON text (with System.Text.Json) and prints compact JSON.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

/// <summary>
/// A value keeps its kind, keys, integer and bool in private fields here, while the library exposes
/// them as the public fields type, keys, i and b.
/// </summary>
public class JSONObject
{
    enum Type
    {
        NULL,
        STRING,
        NUMBER,
        OBJECT,
        ARRAY,
        BOOL,
    }

    Type m_Type = Type.NULL;
    List<string> m_Keys;
    bool m_UseInt;
    long m_Int;
    bool m_Bool;

    // The values of an array, or the field values of an object (in the order added).
    public List<JSONObject> list;
    public string str;
    public double n;

    public JSONObject()
    {
    }

    // Parses JSON text; text that is not JSON gives a null value.
    public JSONObject(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        try
        {
            using (JsonDocument doc = JsonDocument.Parse(str))
            {
                Read(doc.RootElement);
            }
        }
        catch (JsonException e)
        {
            UnityEngine.Debug.LogWarning("Improper JSON formatting: " + e.Message);
        }
    }

    public static JSONObject Create(string val)
    {
        return new JSONObject(val);
    }

    public JSONObject this[string name]
    {
        get { return GetField(name); }
    }

    public void AddField(string name, string val)
    {
        AddField(name, new JSONObject { m_Type = Type.STRING, str = val });
    }

    public void AddField(string name, int val)
    {
        AddField(name, (long)val);
    }

    public void AddField(string name, long val)
    {
        AddField(name, new JSONObject { m_Type = Type.NUMBER, m_UseInt = true, m_Int = val, n = val });
    }

    public void AddField(string name, float val)
    {
        AddField(name, new JSONObject { m_Type = Type.NUMBER, n = double.Parse(val.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) });
    }

    public void AddField(string name, bool val)
    {
        AddField(name, new JSONObject { m_Type = Type.BOOL, m_Bool = val });
    }

    // A null value becomes a JSON null; a null object turns into an object with its first field.
    public void AddField(string name, JSONObject obj)
    {
        if (m_Type == Type.NULL)
        {
            m_Type = Type.OBJECT;
            list = new List<JSONObject>();
            m_Keys = new List<string>();
        }
        if (m_Type == Type.OBJECT)
        {
            m_Keys.Add(name);
        }
        else if (m_Type != Type.ARRAY)
        {
            return;
        }
        list.Add(obj ?? new JSONObject());
    }

    public JSONObject GetField(string name)
    {
        if (m_Type != Type.OBJECT)
        {
            return null;
        }
        int i = m_Keys.IndexOf(name);
        return i < 0 ? null : list[i];
    }

    public override string ToString()
    {
        var options = new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        using (var stream = new MemoryStream())
        {
            using (var writer = new Utf8JsonWriter(stream, options))
            {
                Write(writer);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }

    void Read(JsonElement e)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.String:
                m_Type = Type.STRING;
                str = e.GetString();
                break;
            case JsonValueKind.Number:
                m_Type = Type.NUMBER;
                m_UseInt = e.TryGetInt64(out m_Int);
                n = m_UseInt ? m_Int : e.GetDouble();
                break;
            case JsonValueKind.True:
            case JsonValueKind.False:
                m_Type = Type.BOOL;
                m_Bool = e.GetBoolean();
                break;
            case JsonValueKind.Object:
                m_Type = Type.OBJECT;
                list = new List<JSONObject>();
                m_Keys = new List<string>();
                foreach (JsonProperty p in e.EnumerateObject())
                {
                    var value = new JSONObject();
                    value.Read(p.Value);
                    m_Keys.Add(p.Name);
                    list.Add(value);
                }
                break;
            case JsonValueKind.Array:
                m_Type = Type.ARRAY;
                list = new List<JSONObject>();
                foreach (JsonElement item in e.EnumerateArray())
                {
                    var value = new JSONObject();
                    value.Read(item);
                    list.Add(value);
                }
                break;
        }
    }

    void Write(Utf8JsonWriter writer)
    {
        switch (m_Type)
        {
            case Type.STRING:
                if (str == null)
                {
                    writer.WriteNullValue();
                }
                else
                {
                    writer.WriteStringValue(str);
                }
                break;
            case Type.NUMBER:
                if (m_UseInt)
                {
                    writer.WriteNumberValue(m_Int);
                }
                else if (double.IsFinite(n))
                {
                    writer.WriteNumberValue(n);
                }
                else
                {
                    // NaN and infinities are written as null here, whereas the library writes them
                    // as the quoted strings NaN, INFINITY or NEGINFINITY.
                    writer.WriteNullValue();
                }
                break;
            case Type.BOOL:
                writer.WriteBooleanValue(m_Bool);
                break;
            case Type.OBJECT:
                writer.WriteStartObject();
                for (int i = 0; i < list.Count; i++)
                {
                    writer.WritePropertyName(m_Keys[i]);
                    list[i].Write(writer);
                }
                writer.WriteEndObject();
                break;
            case Type.ARRAY:
                writer.WriteStartArray();
                foreach (JSONObject item in list)
                {
                    item.Write(writer);
                }
                writer.WriteEndArray();
                break;
            default:
                writer.WriteNullValue();
                break;
        }
    }
}
