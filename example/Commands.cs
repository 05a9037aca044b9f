using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's side of the example: clicks on buttons, time passing, and what the screen and
/// the Inspector show.
/// </summary>
public static class Commands
{
    /// <summary>Runs one command line and returns what it prints.</summary>
    public static string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.FirstOrDefault())
            {
                case "click":
                    Click(words[1], words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
                    return "";
                case "wait":
                    Engine.Advance(double.Parse(words[1], CultureInfo.InvariantCulture));
                    return "";
                case "show":
                    return Show(words.Length > 1 ? words[1] : "");
                case "inspect":
                    return Inspect(words[1]);
                case null:
                    return "";
                default:
                    return "unknown command: " + words[0] + "\n";
            }
        }
        catch (Exception e)
        {
            return "error: " + (e.InnerException ?? e).Message + "\n";
        }
    }

    /// <summary>Calls the public method on the object's component, as a Button's On Click does.</summary>
    public static void Click(string objectName, string methodName, string argument = null)
    {
        GameObject target = Scene.Find(objectName) ?? throw new ArgumentException("no object " + objectName);
        foreach (Component component in target.components)
        {
            MethodInfo method = component.GetType().GetMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == (argument == null ? 0 : 1));
            if (method != null)
            {
                object[] arguments = argument == null ? null : new[] { Convert.ChangeType(argument, method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
                method.Invoke(component, arguments);
                return;
            }
        }
        throw new ArgumentException("no method " + methodName + " on " + objectName);
    }

    /// <summary>Each active Text that holds text, Image sprite, Slider value and Button state whose object name starts with the prefix,
    /// and each active object that holds nothing but its Transform, as a panel or sign does.</summary>
    public static string Show(string prefix)
    {
        StringBuilder screen = new StringBuilder();
        foreach (GameObject shown in Engine.objects.Where(o => o.activeSelf && o.name.StartsWith(prefix)))
        {
            if (shown.components.All(c => c is Transform))
            {
                screen.AppendLine(shown.name + ": shown");
            }
            foreach (Component component in shown.components)
            {
                if (component is Text text && text.text != "")
                {
                    screen.AppendLine(shown.name + ": " + text.text);
                }
                else if (component is Image image && image.sprite != null)
                {
                    screen.AppendLine(shown.name + ": sprite " + image.sprite.name);
                }
                else if (component is Slider slider)
                {
                    screen.AppendLine(shown.name + ": value " + slider.value.ToString(CultureInfo.InvariantCulture));
                }
                else if (component is Button button)
                {
                    screen.AppendLine(shown.name + ": " + (button.interactable ? "interactable" : "not interactable"));
                }
            }
        }
        return screen.ToString();
    }

    /// <summary>The public fields of the object's components, static ones too, as the Inspector shows them.</summary>
    public static string Inspect(string objectName)
    {
        GameObject target = Scene.Find(objectName) ?? throw new ArgumentException("no object " + objectName);
        StringBuilder fields = new StringBuilder();
        foreach (Component component in target.components.Where(c => !(c is Transform)))
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where(f => f.DeclaringType != typeof(Component)))
            {
                fields.AppendLine(component.GetType().Name + "." + field.Name + " = " + Format(field.GetValue(field.IsStatic ? null : component)));
            }
        }
        return fields.ToString();
    }

    static string Format(object value)
    {
        if (value is IList list && !(value is string))
        {
            return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
        }
        return value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
