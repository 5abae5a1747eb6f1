/*
 * Writes messages through one shared MySerializer into hex strings or streams and reads them back,
 * so tests can state expected wire bytes. Fill sets each public instance field from Value, which
 * draws on a shared counter so values do not repeat within a run. RoundTrip writes a filled
 * message, rewinds, reads it back and compares the Dump text of both.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Test helpers: write and read through MySerializer as a caller does, fill a message with
// distinct non-default values, and compare two messages member by member.
internal static class Wire
{
    public static readonly MySerializer Model = new MySerializer();
    private static int next;

    public static string Hex(object message)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, message);
        // ToArray returns all written bytes whatever the stream position, so no rewind is needed
        // here; the hex is uppercase.
        return Convert.ToHexString(stream.ToArray());
    }

    public static object ReadAs(Type type, string hex, object existing = null)
    {
        return Model.Deserialize(new MemoryStream(Convert.FromHexString(hex)), existing, type);
    }

    public static T Read<T>(string hex, T existing = null) where T : class
    {
        return (T)ReadAs(typeof(T), hex, existing);
    }

    /// <summary>Every member set to a value of its own: lists get two entries, nested messages are filled too.</summary>
    public static object Fill(Type type)
    {
        object message = Activator.CreateInstance(type);
        foreach (FieldInfo field in Fields(type)) field.SetValue(message, Value(field.FieldType));
        return message;
    }

    private static object Value(Type type)
    {
        // Interlocked keeps the shared counter distinct even across parallel tests; for n = 3 this
        // yields int 3, long 30000000000 (beyond int range), string "s3" and bytes 0300.
        int n = System.Threading.Interlocked.Increment(ref next);
        if (type == typeof(int)) return n;
        if (type == typeof(long)) return n * 10000000000L;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "s" + n;
        if (type == typeof(byte[])) return new byte[] { (byte)n, 0 };
        if (typeof(IList).IsAssignableFrom(type))
        {
            var list = (IList)Activator.CreateInstance(type);
            // Expects a generic list with a parameterless constructor; its first type argument is
            // the entry type.
            Type entry = type.GetGenericArguments()[0];
            list.Add(Value(entry));
            list.Add(Value(entry));
            return list;
        }
        return Fill(type);
    }

    /// <summary>Each type, filled, reads back from what MySerializer wrote to the same values.</summary>
    public static void RoundTrip(params Type[] types)
    {
        foreach (Type type in types)
        {
            object message = Fill(type);
            var stream = new MemoryStream();
            Model.Serialize(stream, message);
            // Rewind so Deserialize starts at the first written byte.
            stream.Position = 0;
            Assert.Equal(Dump(message), Dump(Model.Deserialize(stream, null, type)));
        }
    }

    public static string Dump(object value)
    {
        if (value == null) return "null";
        if (value is string || value.GetType().IsPrimitive) return value.ToString();
        if (value is byte[] bytes) return Convert.ToHexString(bytes);
        if (value is IList list) return "[" + string.Join(", ", list.Cast<object>().Select(Dump)) + "]";
        // Other objects print their type name and every public instance field, recursing, so
        // nested messages compare in full.
        return value.GetType().Name + " { " + string.Join(", ", Fields(value.GetType()).Select(f => f.Name + " = " + Dump(f.GetValue(value)))) + " }";
    }

    private static FieldInfo[] Fields(Type type)
    {
        return type.GetFields(BindingFlags.Public | BindingFlags.Instance);
    }
}
