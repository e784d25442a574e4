// Stand-in for the controller's firmware loader (HidBootLoader.exe), a host program that is not
// part of this project. The main window's firmware update menu starts it and waits for it to end;
// this one only says what it is and ends, so no firmware is written.
using System;

namespace HidBootLoader
{
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("HidBootLoader stand-in: the firmware loader is not part of this build; nothing was written.");
        }
    }
}
