// Starts the game at the splash and plays the commands typed on standard input, one a line.
using System;
using UnityEngine;

Host.Start();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
	Host.Command(line);
}
