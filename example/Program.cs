/*
 * Builds a loop, sets its left and right locators, and prints both locator texts and the repeat
 * count to the console.
 */
using System;
using Sanford.Multimedia.Midi;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Loop loop = new Loop(0, 1920, 4);
            loop.LeftLocator = new Counter(0, 0, 0);
            loop.RightLocator = new Counter(1, 0, 0);
            Console.WriteLine("Left:   " + loop.LeftLocator.Text);
            Console.WriteLine("Right:  " + loop.RightLocator.Text);
            Console.WriteLine("Repeat: " + loop.Repeat);
        }
    }
}
