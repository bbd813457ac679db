// Stand-in for mp3_stream.exe, the recorder program (a device) that frmAkt_Micro starts in the program
// folder. "-devices" lists the devices and "-device=X" the lines of one; with "-line=" it records
// until the input line "quit!" and then leaves music.mp3 (empty: there is no device) in its folder.
using System;
using System.IO;
using System.Linq;

if (args.Contains("-devices"))
{
    Console.WriteLine("Mikrofon");
    return;
}
if (!args.Any(a => a.StartsWith("-line=")))
{
    Console.WriteLine("Eingang 1");
    return;
}
string Zeile;
while ((Zeile = Console.ReadLine()) != null && Zeile != "quit!")
{
}
File.WriteAllBytes("music.mp3", new byte[0]);
