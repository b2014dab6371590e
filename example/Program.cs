using System;

// Reads the software info as a client does: the whole message, then its fields split on "|".
var info = new CMS.SoftwareInfo();
string message = info.GetAllMessage(args.Length > 0 ? args[0] : null);
Console.WriteLine(message);

string[] fields = message.Split('|');
for (int i = 0; i < fields.Length; i++)
{
    // The literals carry padding spaces, so they are trimmed for display.
    Console.WriteLine(i + ": " + fields[i].Trim());
}
