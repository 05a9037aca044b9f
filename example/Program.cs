using System;

/// <summary>
/// Starts the zoo: builds and loads the scene, then obeys the commands read from standard input
/// until its end.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scene.Build();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.Write(Commands.Run(line));
        }
    }
}
