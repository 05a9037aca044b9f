using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the zoo's scene in code, as loading the Unity scene would: one GameObject per script,
/// the 40 species from animals.csv, every serialized field filled, then loads it.
/// </summary>
public static class Scene
{
    /// <summary>Array sizes from the highest index the scripts use; any other array holds one entry per species.</summary>
    static Dictionary<string, int> arraySizes = new Dictionary<string, int>
    {
        { "star", 120 }, { "starGoals", 91 }, { "goalText", 13 }, { "goalImage", 13 }, { "progressBarGoal", 13 },
        { "achievementSprite", 212 }, { "mysteryAchievementImage", 4 }, { "mysteryAchievementTitle", 4 },
        { "mysteryAchievementDescription", 4 }, { "mysteryAchievementSprite", 4 }, { "stat", 8 }, { "statDisplay", 8 }
    };

    static Type[] speciesScripts = { typeof(ItemManager), typeof(BuySell), typeof(AnimalUpgradeSelector) };

    static int colors;

    public static void Build()
    {
        foreach (Type script in typeof(SaveLoad).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !speciesScripts.Contains(t)))
        {
            new GameObject(script.Name).AddComponent(script);
        }

        // Each column of the species data names the field that it fills.
        string[][] rows = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "animals.csv")).Select(l => l.Split(',')).ToArray();
        for (int k = 1; k < rows.Length; k++)
        {
            GameObject species = new GameObject("Animal" + (k - 1));
            foreach (Type script in speciesScripts)
            {
                Component component = species.AddComponent(script);
                for (int c = 0; c < rows[0].Length; c++)
                {
                    FieldInfo field = script.GetField(rows[0][c]);
                    field?.SetValue(component, Convert.ChangeType(rows[k][c], field.FieldType, CultureInfo.InvariantCulture));
                }
            }
        }

        colors = 0;
        foreach (MonoBehaviour script in Engine.Behaviours().ToList())
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Fill(script, field);
            }
        }

        // Components that the scripts look up on their objects.
        Find("TextColorChanger").AddComponent<Text>();
        Find("Achievements.achievementImage").AddComponent<Image>().gameObject.SetActive(true);

        SceneManager.LoadScene("Zoo");
    }

    public static GameObject Find(string name)
    {
        return Engine.objects.FirstOrDefault(o => o.name == name);
    }

    static void Fill(MonoBehaviour script, FieldInfo field)
    {
        Type type = field.FieldType;
        string name = script.name + "." + field.Name;
        if (type == typeof(Color))
        {
            // Each colour of the scene differs from the others.
            colors++;
            field.SetValue(script, new Color(colors % 3 / 2f, colors % 5 / 4f, colors % 7 / 6f, 1));
        }
        else if (field.GetValue(script) != null || type == typeof(string))
        {
            return;
        }
        else if (type.IsArray && type.GetElementType().IsSubclassOf(typeof(MonoBehaviour)))
        {
            Array instances = Engine.Behaviours().Where(b => type.GetElementType().IsInstanceOfType(b)).ToArray();
            Array array = Array.CreateInstance(type.GetElementType(), instances.Length);
            Array.Copy(instances, array, array.Length);
            field.SetValue(script, array);
        }
        else if (type.IsArray)
        {
            int size;
            Array array = Array.CreateInstance(type.GetElementType(), arraySizes.TryGetValue(field.Name, out size) ? size : 40);
            for (int k = 0; k < array.Length; k++)
            {
                array.SetValue(Make(type.GetElementType(), name + "[" + k + "]"), k);
            }
            field.SetValue(script, array);
        }
        else if (type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            // The script on the same object, else the scene's one instance.
            field.SetValue(script, script.gameObject.components.FirstOrDefault(type.IsInstanceOfType) ?? Engine.Behaviours().FirstOrDefault(type.IsInstanceOfType));
        }
        else
        {
            field.SetValue(script, Make(type, name));
        }
    }

    /// <summary>A fresh scene object: a GameObject, a component on its own GameObject, or a blank named asset.</summary>
    static object Make(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            // Panels, popups and signs are saved hidden; the scripts show them.
            GameObject hidden = new GameObject(name);
            hidden.SetActive(false);
            return hidden;
        }
        if (type.IsSubclassOf(typeof(Component)))
        {
            return new GameObject(name).AddComponent(type);
        }
        if (type.IsSubclassOf(typeof(UnityEngine.Object)))
        {
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
