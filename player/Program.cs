// The start: does Unity's part for the Launch scene, headless.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        Type launch = Type.GetType("Launch, Assembly-CSharp");
        if (launch == null)
            Console.WriteLine("The Launch component is not in the build yet.");
    }
}
