// Modem stand-in: not the device. Keeps the modem's constants in memory and answers the program's
// commands on standard input and output; stubs/modem.sh joins it to a serial port.
//   AT-RCONST n    ->  "OK: " + value   (ERROR for an unknown constant)
//   AT-WCONST n,v  ->  "OK"             (ERROR for an unknown constant)
// The line of zeros before each command gets no answer; any other line answers ERROR.
using System;
using System.Collections.Generic;

namespace NorroLia.Stubs
{
    static class ModemStub
    {
        static void Main(string[] args)
        {
            //Initial values, as n=v
            Dictionary<string, string> constants = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                string[] pair = arg.Split(new char[] { '=' }, 2);
                constants[pair[0]] = pair[1];
            }

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Trim('0') == "")
                    continue;

                string reply = "ERROR";
                if (line.StartsWith("AT-RCONST "))
                {
                    string index = line.Substring(10);
                    if (constants.ContainsKey(index))
                        reply = "OK: " + constants[index];
                }
                else if (line.StartsWith("AT-WCONST "))
                {
                    string[] pair = line.Substring(10).Split(new char[] { ',' }, 2);
                    if (pair.Length == 2 && constants.ContainsKey(pair[0]))
                    {
                        constants[pair[0]] = pair[1];
                        reply = "OK";
                    }
                }

                // The program reads 50 ms after it writes, so each answer goes out at once.
                Console.Out.Write(reply + "\r\n");
                Console.Out.Flush();
            }
        }
    }
}
