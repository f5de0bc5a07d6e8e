// Stand-in for the Assistant, the separate program that update.exe downloads and starts.
// It only appends one line to assistant.log in its current folder, so a run can see that it was started.
using System;
using System.IO;

class Assistant
{
    static void Main()
    {
        File.AppendAllText("assistant.log", "Assistant started " + DateTime.Now.ToString("o") + Environment.NewLine);
    }
}
