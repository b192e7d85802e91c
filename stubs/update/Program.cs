// Stand-in for the updater (update.exe) that CarLicense starts when its window closes: it only
// appends the arguments it was started with, as one line, to update.log in its working folder.
using System;
using System.IO;

namespace Update
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText("update.log", string.Join(" ", args) + Environment.NewLine);
        }
    }
}
