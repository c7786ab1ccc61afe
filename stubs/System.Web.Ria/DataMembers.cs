// Stand-in for the client/server data framework: the wire format that both of its sides speak.
// An entity travels as a JSON object of its scalar data members, by name; a DateTime as its
// round-trip ("o") string.
namespace System.Web.Ria.Data
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;

    public static class DataMembers
    {
        private static readonly JavaScriptSerializer Serializer = new JavaScriptSerializer();

        public static Dictionary<string, object> Read(object entity)
        {
            return Scalars(entity.GetType()).ToDictionary(p => p.Name, p => ToWire(p.GetValue(entity)));
        }

        public static void Write(object entity, IDictionary<string, object> values)
        {
            foreach (PropertyInfo property in Scalars(entity.GetType()))
            {
                object value;
                if (values.TryGetValue(property.Name, out value))
                {
                    property.SetValue(entity, FromWire(value, property.PropertyType));
                }
            }
        }

        public static object FromWire(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                return null;
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public static string ToJson(object value)
        {
            return Serializer.Serialize(value);
        }

        public static T FromJson<T>(string json)
        {
            return Serializer.Deserialize<T>(json);
        }

        private static object ToWire(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture) : value;
        }

        private static IEnumerable<PropertyInfo> Scalars(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true) && IsScalar(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
        }

        private static bool IsScalar(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
