// The start: dotnet run --project example -- ACTION... (see README). Each action is followed by one frame and what it changed.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        Console.Write(Runner.Boot());
        foreach (string action in args) Console.Write(Runner.Do(action));
    }
}
