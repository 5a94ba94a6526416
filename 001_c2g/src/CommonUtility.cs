using System.Collections;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Helpers shared by the builders and the model views: GetInfoPropertys writes a message's
/// properties as text for the packet's debug string; GetBone and GetRunEffect find a model's
/// named parts.
/// </summary>
public class CommonUtility
{
    /// <summary>
    /// The model's bone of the given name, or the model itself when it has none.
    /// </summary>
    public static Transform GetBone(GameObject model, string boneName)
    {
        Transform bone = model.transform.Find(boneName);
        return bone != null ? bone : model.transform;
    }

    public static Transform GetRunEffect(GameObject model)
    {
        return model.transform.Find("Effect_Run");
    }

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
