using System.Collections;
using System.Reflection;
using System.Text;

/// <summary>
/// Helpers shared by the builders: GetInfoPropertys writes a message's properties as text for the
/// packet's debug string.
/// </summary>
public class CommonUtility
{
    public static string GetInfoPropertys(object obj, string indent = null)
    {
        StringBuilder text = new StringBuilder();
        AppendPropertys(text, obj, indent ?? string.Empty);
        return text.ToString();
    }

    private static void AppendPropertys(StringBuilder text, object obj, string indent)
    {
        if (obj == null)
        {
            return;
        }
        foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (property.GetIndexParameters().Length > 0)
            {
                continue;
            }
            object value = property.GetValue(obj, null);
            text.Append(indent).Append(property.Name).Append(" = ");
            if (value is string || value == null || value.GetType().IsPrimitive || value.GetType().IsEnum)
            {
                text.Append(value).Append('\n');
            }
            else if (value is IEnumerable)
            {
                text.Append("[\n");
                foreach (object item in (IEnumerable)value)
                {
                    if (item == null || item is string || item.GetType().IsPrimitive || item.GetType().IsEnum)
                    {
                        text.Append(indent).Append("  ").Append(item).Append('\n');
                    }
                    else
                    {
                        AppendPropertys(text, item, indent + "  ");
                    }
                }
                text.Append(indent).Append("]\n");
            }
            else
            {
                text.Append("{\n");
                AppendPropertys(text, value, indent + "  ");
                text.Append(indent).Append("}\n");
            }
        }
    }
}
