/*
 * Gives the tests one shared set-up and short helpers that look up scene objects by name, press
 * their buttons, advance simulated time and print an object's state. Tests run one at a time
 * because all of them share the game's static fields.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays a fresh game: the statics are put back as a new process has them, with empty
/// collections, then the example's scene is built and loaded.
/// </summary>
public abstract class ZooTest
{
    /// <summary>
    /// Captured once, by the first test's constructor, before any test has changed a static; every
    /// later test restores from it.
    /// </summary>
    static Dictionary<FieldInfo, object> firstValues;

    protected ZooTest()
    {
        // Open generic types are skipped because their statics cannot be read, and const and
        // readonly fields are left alone.
        firstValues = firstValues ?? typeof(SaveLoad).Assembly.GetTypes()
            .Where(t => !t.IsGenericTypeDefinition)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .ToDictionary(f => f, f => f.GetValue(null));
        foreach (KeyValuePair<FieldInfo, object> first in firstValues)
        {
            // Generic collection fields get a new empty instance, so entries added by an earlier
            // test do not carry over; every other field gets its first value back.
            first.Key.SetValue(null, first.Key.FieldType.IsGenericType && first.Value is IEnumerable ? System.Activator.CreateInstance(first.Key.FieldType) : first.Value);
        }
        Scene.Build();
    }

    protected static T Get<T>(string name)
    {
        return Scene.Find(name).GetComponent<T>();
    }

    protected static void Click(string name, string method, string argument = null)
    {
        Commands.Click(name, method, argument);
    }

    protected static void Wait(double seconds)
    {
        Engine.Advance(seconds);
    }

    protected static string Show(string name)
    {
        return Commands.Show(name);
    }

    protected static ItemManager Animal(int k)
    {
        return Get<ItemManager>("Animal" + k);
    }
}
